/*
 * Lists the machine's network adapters, looks up the maker of each hardware address, and lets the
 * user look up a typed address too. On load, a PowerShell CIM query returns the adapters as JSON,
 * which fills LocalInterfaces. A background loop then resolves the addresses one after another and
 * writes each result back through the dispatcher queue. A typed address goes through the same
 * normalizer and resolver, and its result lands in the Searched* properties that the result box
 * shows. Resolution checks the built-in prefix table first and only then calls the online service,
 * with a five-second timeout.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace NetzDesk;

public sealed partial class MacPage : Page, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// CallerMemberName supplies the calling property's name, so each setter raises the event for
    /// itself and the OneWay bindings in the page refresh.
    /// </summary>
    private void OnPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Items are added only while the list is being built; their vendor fields are filled in later
    /// by the background loop.
    /// </summary>
    public ObservableCollection<MacInterfaceItem> LocalInterfaces { get; set; } = new();
    
    private string _searchedMac = "-";
    public string SearchedMac { get => _searchedMac; set { _searchedMac = value; OnPropertyChanged(); } }
    
    private string _searchedPrefix = "-";
    public string SearchedPrefix { get => _searchedPrefix; set { _searchedPrefix = value; OnPropertyChanged(); } }
    
    private string _searchedVendor = "-";
    public string SearchedVendor { get => _searchedVendor; set { _searchedVendor = value; OnPropertyChanged(); } }
    
    private string _searchedVendorColor = "White";
    public string SearchedVendorColor { get => _searchedVendorColor; set { _searchedVendorColor = value; OnPropertyChanged(); } }

    // Lokales OUI-Dictionary für bekannte Hersteller virtueller Adapter
    private readonly Dictionary<string, string> _localOuiDb = new(StringComparer.OrdinalIgnoreCase)
    {
        { "00:15:5D", "Microsoft Corporation (Hyper-V)" },
        { "00:05:69", "VMware, Inc." },
        { "00:0C:29", "VMware, Inc." },
        { "00:1C:14", "VMware, Inc." },
        { "00:50:56", "VMware, Inc." },
        { "08:00:27", "PCS Systemtechnik GmbH (VirtualBox)" },
        { "00:FF:D1", "Microsoft Corporation (WSL)" }
    };

    public MacPage()
    {
        this.InitializeComponent();
        this.Loaded += Page_Loaded;
    }

    /// <summary>
    /// Loaded can fire again when the page is shown again, and each time the adapter list is
    /// rebuilt from a fresh query.
    /// </summary>
    private async void Page_Loaded(object sender, RoutedEventArgs e) => await LoadLocalInterfacesAsync();

    // --- EVENT HANDLER ---

    private void ManualMacInput_KeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            // The task is discarded, so errors have to be handled inside RunManualSearchAsync; its
            // catch covers lookup failures.
            _ = RunManualSearchAsync();
        }
    }

    private void SearchMacBtn_Click(object sender, RoutedEventArgs e) => _ = RunManualSearchAsync();

    private async Task RunManualSearchAsync()
    {
        string rawMac = ManualMacInput.Text.Trim();
        if (string.IsNullOrEmpty(rawMac)) return;

        string formattedMac = FormatMacAddress(rawMac);
        // Fewer than six hex digits cannot form a prefix: "00155" becomes "00:15:5", which has
        // seven characters and is rejected here, while "0015.5dAA" becomes "00:15:5D:AA" and
        // passes.
        if (formattedMac.Length < 8)
        {
            SearchedMac = rawMac;
            SearchedPrefix = "-";
            SearchedVendor = "Ungültiges Format. Bitte im Format XX:XX:XX... eingeben.";
            SearchedVendorColor = "Red";
            ManualResultContainer.Visibility = Visibility.Visible;
            return;
        }

        SearchedMac = formattedMac;
        // The first eight characters are the three-byte prefix, so "00:15:5D:AA" gives "00:15:5D".
        SearchedPrefix = formattedMac.Substring(0, 8);
        SearchedVendor = "Wird abgefragt...";
        SearchedVendorColor = "Gray";
        ManualResultContainer.Visibility = Visibility.Visible;

        SearchLoadingRing.IsActive = true;
        try
        {
            // An empty result means there was no table match and the service answered not-found;
            // any other failure, including the timeout, throws and is caught below.
            string vendor = await ResolveMacVendorAsync(formattedMac);
            SearchedVendor = string.IsNullOrEmpty(vendor) ? "Unbekannt / Nicht registriert" : vendor;
            SearchedVendorColor = string.IsNullOrEmpty(vendor) ? "Orange" : "DeepSkyBlue";
        }
        catch
        {
            SearchedVendor = "API-Fehler oder Timeout";
            SearchedVendorColor = "Red";
        }
        finally
        {
            // Because this runs on both paths, the ring never stays spinning after an error.
            SearchLoadingRing.IsActive = false;
        }
    }

    // --- LOKALE SCHNITTSTELLEN LADEN ---
    private async Task LoadLocalInterfacesAsync()
    {
        LocalLoadingRing.IsActive = true;
        // Clearing first means a repeated load replaces the list instead of appending duplicates.
        LocalInterfaces.Clear();

        try
        {
            // Fragt alle physischen und virtuellen Netzwerkadapter über WMI ab
            string script = @"
                $adapters = Get-CimInstance Win32_NetworkAdapter | Where-Object { $_.MACAddress -ne $null }
                $res = @()
                foreach ($a in $adapters) {
                    $status = if ($a.PhysicalAdapter) { 'Physisch' } else { 'Virtuell' }
                    if ($a.NetConnectionStatus -eq 2) { $status += ' (Verbunden)' } else { $status += ' (Getrennt)' }
                    
                    $res += [PSCustomObject]@{
                        Name = $a.Name
                        MAC = $a.MACAddress
                        Status = $status
                    }
                }
                $res | ConvertTo-Json -Compress
                ";
            
            // Only standard output is redirected; the script writes one compressed JSON document
            // there.
            var psi = new ProcessStartInfo
            {
                FileName = "powershell.exe",
                Arguments = $"-NoProfile -Command \"{script}\"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            using var proc = new Process { StartInfo = psi };
            proc.Start();
            string output = await proc.StandardOutput.ReadToEndAsync();
            // Reading to the end before waiting for exit keeps the child process from blocking on
            // a full output pipe.
            await proc.WaitForExitAsync();

            if (!string.IsNullOrWhiteSpace(output))
            {
                // Case-insensitive matching lets the script's Name, MAC and Status keys fill the
                // LocalAdapterData properties.
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                // ConvertTo-Json writes a single adapter as a bare object, so it is wrapped into an
                // array; any other output leaves the list empty, and the vendor loop still starts.
                output = output.Trim();
                if (output.StartsWith("{")) output = "[" + output + "]";
                if (output.StartsWith("["))
                {
                    var list = JsonSerializer.Deserialize<List<LocalAdapterData>>(output, options);
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            LocalInterfaces.Add(new MacInterfaceItem
                            {
                                Name = item.Name,
                                MacAddress = item.MAC,
                                Status = item.Status,
                                IsResolving = true,
                                Vendor = "Wird ermittelt..."
                            });
                        }
                    }
                }
            }

            // Anstehende Hintergrund-Abfragen für alle gefundenen Adapter-Adressen starten
            _ = ResolveAllLocalVendorsAsync();
        }
        catch (Exception ex)
        {
            Debug.WriteLine($"Fehler bei WMI-MAC-Abfrage: {ex.Message}");
        }
        finally
        {
            // This ring tracks only the adapter query; the vendor lookups go on after it stops.
            LocalLoadingRing.IsActive = false;
        }
    }

    private async Task ResolveAllLocalVendorsAsync()
    {
        // Addresses are resolved one at a time. With four adapters and every lookup succeeding,
        // the loop takes at least about 4.4 seconds of pauses, even for table hits.
        foreach (var item in LocalInterfaces)
        {
            try
            {
                string vendor = await ResolveMacVendorAsync(item.MacAddress);
                // Updates are queued on the page's dispatcher, so the item property changes reach
                // the bound controls on the UI thread.
                DispatcherQueue.TryEnqueue(() =>
                {
                    item.IsResolving = false;
                    item.Vendor = string.IsNullOrEmpty(vendor) ? "Unbekannt" : vendor;
                    item.VendorColor = string.IsNullOrEmpty(vendor) ? "Gray" : "MediumPurple";
                });
                
                // Sanfte Drosselung der externen API (Rate Limit: 1 Request/Sek für anonyme API-Nutzung)
                await Task.Delay(1100);
            }
            catch
            {
                // A failed lookup skips the pause, so the next request follows immediately.
                DispatcherQueue.TryEnqueue(() =>
                {
                    item.IsResolving = false;
                    item.Vendor = "Fehler (Timeout)";
                    item.VendorColor = "Red";
                });
            }
        }
    }

    // --- UTILITY: MAC FORMATIERUNG ---
    private string FormatMacAddress(string raw)
    {
        // Every non-hex character is dropped, so separators of any kind and spaces are ignored.
        // The digits are then paired from the left.
        string clean = Regex.Replace(raw, "[^a-fA-F0-9]", "").ToUpperInvariant();
        var chunks = new List<string>();
        for (int i = 0; i < clean.Length; i += 2)
        {
            // Math.Min takes a last lone digit, so "0015D" gives "00", "15", "D" and then
            // "00:15:D".
            chunks.Add(clean.Substring(i, Math.Min(2, clean.Length - i)));
        }
        return string.Join(":", chunks);
    }

    // --- LOKALER OUI- UND API-LOOKUP (MAC VENDORS) ---
    private async Task<string> ResolveMacVendorAsync(string macAddress)
    {
        // Formatting again here lets callers pass raw adapter strings as well as input that is
        // already formatted.
        string formatted = FormatMacAddress(macAddress);
        if (formatted.Length < 8) return "";
        
        // The prefix matches the table's key format, so an address like 00:15:5D:01:02:03 returns
        // from the table with no network request.
        string prefix = formatted.Substring(0, 8);

        // 1. Lokale Prüfung des Vendor-OUI-Dictionaries
        if (_localOuiDb.TryGetValue(prefix, out string? localMatch))
            return localMatch;

        // 2. Provider-Suche via HTTP GET (OUI-Lookup)
        using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        string url = $"https://api.macvendors.com/{formatted}";
        // The full formatted address is sent, not only the prefix. When the five-second client
        // timeout runs out, the caller gets an exception.
        var response = await client.GetAsync(url);

        if (response.IsSuccessStatusCode)
        {
            // On success, the response body itself is the vendor name.
            return await response.Content.ReadAsStringAsync();
        }
        else if (response.StatusCode == HttpStatusCode.NotFound)
        {
            return "";
        }
        // Any other status becomes an exception, which both callers turn into red error text.
        throw new Exception("API Error");
    }
}
