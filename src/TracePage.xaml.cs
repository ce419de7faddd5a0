/*
 * Runs a repeating traceroute from a WinUI page and shows it as a live table plus a Leaflet map
 * inside WebView2. StartTrace starts a background loop that adds one hop per TTL every 400 ms, and
 * each hop gets its own endless ping loop with that TTL. All loops share one cancellation token,
 * so StopTrace or unloading the page ends every one of them. Background results reach the bound
 * MtrHop objects and the Hops collection only through DispatcherQueue. Each new reply address for
 * a hop triggers a reverse DNS lookup and, for non-private addresses, a geolocation query whose
 * result is drawn on the map by script.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Windows.System;

namespace NetzDesk;

public sealed partial class TracePage : Page, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    private void OnPropertyChanged(string propertyName) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    public System.Collections.ObjectModel.ObservableCollection<MtrHop> Hops { get; set; } = new();
    /// <summary>
    /// Computed from Hops, so every change to Hops must be followed by OnPropertyChanged for this
    /// name; the collection's own change notifications don't refresh it.
    /// </summary>
    public Visibility IsListEmpty => Hops.Count == 0 ? Visibility.Visible : Visibility.Collapsed;

    private bool _isTracing;
    private CancellationTokenSource? _cts;
    /// <summary>
    /// Set by any hop loop that gets a Success reply; the hop-adding loop reads it only at the top
    /// of each iteration to stop starting new TTLs.
    /// </summary>
    private bool _destinationReached = false;

    // Cache, um nicht 20-mal dieselbe IP zu fragen
    private ConcurrentDictionary<string, TraceIpLocation?> _geoCache = new();

    public TracePage()
    {
        InitializeComponent();
        Loaded += Page_Loaded;
        Unloaded += Page_Unloaded;
    }

    private async void Page_Loaded(object sender, RoutedEventArgs e)
    {
        // If WebView2 can't start, the error is dropped and the map stays blank, while tracing
        // still works because every script call checks that its function exists.
        try { await EnsureMapReadyAsync(); } catch { }
    }

    private void Page_Unloaded(object sender, RoutedEventArgs e)
    {
        _cts?.Cancel();
        _isTracing = false;
    }

    private async Task EnsureMapReadyAsync()
    {
        // Keeps WebView2 user data in its own folder under local app data; null as the browser
        // folder selects the installed runtime.
        string webViewDataFolder = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "NetzDesk", "WebView2");

        var env = await CoreWebView2Environment.CreateWithOptionsAsync(null, webViewDataFolder, null);
        await MapWebView.EnsureCoreWebView2Async(env);

        // addHop appends a point, redraws the polyline and fits the view once there are two points
        // (capped at zoom 8), otherwise centres on the first point at zoom 5; resetMap removes
        // only marker layers, so the tile layer and polyline survive for the next trace.
        string mapHtml = """
<!DOCTYPE html>
<html>
<head>
    <link rel="stylesheet" href="https://unpkg.com/leaflet@1.9.4/dist/leaflet.css" />
    <script src="https://unpkg.com/leaflet@1.9.4/dist/leaflet.js"></script>
    <style>body, html, #map { height: 100%; margin: 0; padding: 0; background-color: #112233; }</style>
</head>
<body>
    <div id="map"></div>
    <script>
        var map = L.map('map').setView([20, 0], 2);
        L.tileLayer('https://{s}.basemaps.cartocdn.com/dark_all/{z}/{x}/{y}{r}.png', {
            attribution: '© OpenStreetMap, © CARTO'
        }).addTo(map);
        
        var latlngs = [];
        var polyline = L.polyline(latlngs, {color: '#00E5FF', weight: 3}).addTo(map);
        
        function addHop(lat, lon, title) {
            var pt = [lat, lon];
            latlngs.push(pt);
            var marker = L.marker(pt).addTo(map);
            marker.bindPopup(title);
            polyline.setLatLngs(latlngs);
            
            if(latlngs.length > 1) {
                map.fitBounds(polyline.getBounds(), {padding: [30, 30], maxZoom: 8});
            } else {
                map.setView(pt, 5);
            }
        }
        
        function resetMap() {
            latlngs = [];
            polyline.setLatLngs(latlngs);
            map.eachLayer(function (layer) {
                if (layer instanceof L.Marker) {
                    map.removeLayer(layer);
                }
            });
            map.setView([20, 0], 2);
        }
    </script>
</body>
</html>
""";
        try { MapWebView.NavigateToString(mapHtml); } catch { }
    }

    private void SearchInput_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Enter) ToggleTrace();
    }

    private void TraceButton_Click(object sender, RoutedEventArgs e)
    {
        ToggleTrace();
    }

    private void ToggleTrace()
    {
        if (_isTracing) StopTrace();
        else StartTrace();
    }

    private void StopTrace()
    {
        _isTracing = false;
        _cts?.Cancel();
        TraceBtnText.Text = "Start Trace";
        TraceBtnIcon.Glyph = "\uE768";
    }

    private void StartTrace()
    {
        string target = SearchInput.Text.Trim();
        if (string.IsNullOrEmpty(target)) return;

        Hops.Clear();
        _geoCache.Clear();
        OnPropertyChanged(nameof(IsListEmpty));
        // The typeof guard turns the call into a no-op while the page's script is not loaded yet.
        try { MapWebView.ExecuteScriptAsync("if (typeof resetMap === 'function') resetMap();"); } catch { }

        _isTracing = true;
        _destinationReached = false;
        // A fresh token per trace; the previous one was already cancelled, since this only runs
        // after StopTrace, page unload or on first use.
        _cts = new CancellationTokenSource();
        TraceBtnText.Text = "Stop Trace";
        TraceBtnIcon.Glyph = "\uE71A";

        // Runs the trace off the UI thread; the task is never awaited, so its exceptions are not
        // observed here.
        _ = Task.Run(() => RunMtrTraceAsync(target, _cts.Token));
    }

    private async Task RunMtrTraceAsync(string target, CancellationToken token)
    {
        int maxHops = 30;
        int initialDelayMs = 400;

        // At most 30 TTLs; the 400 ms gap staggers hop loops, so hop 5 starts about 1.6 s after
        // hop 1.
        for (int ttl = 1; ttl <= maxHops; ttl++)
        {
            if (token.IsCancellationRequested || _destinationReached) break;

            var hop = new MtrHop
            {
                HopNumber = ttl,
                IpAddress = "...",
                Hostname = "Sucht Knotenpunkt..."
            };

            // Hops is bound to the ItemsControl, so it is changed only on the UI thread.
            DispatcherQueue.TryEnqueue(() => { Hops.Add(hop); OnPropertyChanged(nameof(IsListEmpty)); });

            _ = Task.Run(() => PingHopLayerAsync(target, hop, token));

            try { await Task.Delay(initialDelayMs, token); } catch { break; }
        }
    }

    private async Task PingHopLayerAsync(string target, MtrHop hop, CancellationToken token)
    {
        using var ping = new Ping();
        // The TTL equals the hop number, so the probe expires at the router that many hops away;
        // the second argument sets don't-fragment.
        var options = new PingOptions(hop.HopNumber, true);
        byte[] buffer = new byte[32];

        while (!token.IsCancellationRequested)
        {
            try
            {
                var sw = Stopwatch.StartNew();
                var reply = await ping.SendPingAsync(target, 2000, buffer, options);
                sw.Stop();

                // A reply arriving after the trace was stopped is discarded, so no statistics
                // change after cancellation.
                if (token.IsCancellationRequested) return;

                if (reply.Status == IPStatus.TtlExpired || reply.Status == IPStatus.Success)
                {
                    string replyIp = reply.Address?.ToString() ?? "0.0.0.0";

                    // A new address (the first reply or a changed route) restarts the name and
                    // location lookups, so one hop can add several map points; a reply without an
                    // address never replaces the shown one.
                    if (hop.IpAddress != replyIp && replyIp != "0.0.0.0")
                    {
                        DispatcherQueue.TryEnqueue(() => { hop.IpAddress = replyIp; });
                        _ = ResolveHostnameAsync(hop, replyIp);

                        // Geolookup und Karte in eigenem Task starten
                        _ = ProcessHopLocationAsync(hop, replyIp, token);
                    }

                    if (reply.Status == IPStatus.Success) _destinationReached = true;

                    // Falls back to stopwatch time when the reply reports 0, e.g. RoundtripTime 0
                    // with 14 ms elapsed registers 14.
                    long rtt = reply.RoundtripTime > 0 ? reply.RoundtripTime : sw.ElapsedMilliseconds;
                    DispatcherQueue.TryEnqueue(() => { hop.RegisterSuccess(rtt); });
                }
                else
                {
                    DispatcherQueue.TryEnqueue(() => { hop.RegisterFail(); });
                }
            }
            catch
            {
                // An exception from the ping counts as a lost probe unless the trace was stopped.
                if (!token.IsCancellationRequested)
                    DispatcherQueue.TryEnqueue(() => { hop.RegisterFail(); });
            }

            // One probe per second per hop, plus the time the reply took.
            try { await Task.Delay(1000, token); } catch { break; }
        }
    }

    private static bool IsPrivate172(string ip)
    {
        var parts = ip.Split('.');
        return parts.Length > 1 && parts[0] == "172"
            && int.TryParse(parts[1], out int second) && second >= 16 && second <= 31;
    }

    private async Task ProcessHopLocationAsync(MtrHop hop, string ip, CancellationToken token)
    {
        if (ip == "127.0.0.1" || ip.StartsWith("192.168.") || ip.StartsWith("10.") || IsPrivate172(ip))
            return; // Lokale IPs haben keinen Geo-Standort

        if (!_geoCache.ContainsKey(ip))
        {
            try
            {
                using var client = new HttpClient();
                string url = $"http://ip-api.com/json/{ip}?fields=status,country,city,lat,lon";
                string json = await client.GetStringAsync(url, token);
                var opts = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                var location = JsonSerializer.Deserialize<TraceIpLocation>(json, opts);
                // Anything whose status is not "success" is cached as null and never drawn.
                _geoCache[ip] = (location?.Status == "success") ? location : null;
            }
            catch
            {
                _geoCache[ip] = null;
            }
        }

        if (token.IsCancellationRequested) return;

        var loc = _geoCache[ip];
        if (loc != null)
        {
            // City and country are HTML-encoded because the popup renders its title as HTML; JSON
            // serialization then turns the title into a quoted, escaped string literal for the
            // script.
            string popupTitle = $"Hop {hop.HopNumber}: {ip}<br>{WebUtility.HtmlEncode(loc.City)}, {WebUtility.HtmlEncode(loc.Country)}";
            string popupLiteral = JsonSerializer.Serialize(popupTitle);
            // Coordinates use the invariant culture so the decimal separator is a dot; under
            // German culture 48.1 would print as "48,1" and become two script arguments.
            DispatcherQueue.TryEnqueue(() =>
            {
                try
                {
                    // Sicheres Übergeben an Leaflet JS
                    MapWebView.ExecuteScriptAsync($"if (typeof addHop === 'function') addHop({loc.Lat.ToString(CultureInfo.InvariantCulture)}, {loc.Lon.ToString(CultureInfo.InvariantCulture)}, {popupLiteral});");
                }
                catch { }
            });
        }
    }

    private async Task ResolveHostnameAsync(MtrHop hop, string ip)
    {
        try
        {
            // Reverse lookup of the reply address; any exception shows the fallback text instead.
            var entry = await Dns.GetHostEntryAsync(ip);
            DispatcherQueue.TryEnqueue(() => { hop.Hostname = entry.HostName; });
        }
        catch
        {
            DispatcherQueue.TryEnqueue(() => { hop.Hostname = "Unbekannter Host"; });
        }
    }
}
