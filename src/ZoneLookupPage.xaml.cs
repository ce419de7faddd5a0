/*
 * Backs a lookup page that takes a domain or IP address from a text box and fills one of two
 * result cards. DetermineAndRunLookupAsync normalises the input, hides both cards and starts the
 * loading ring. It sends IP addresses to PerformReverseLookupAsync and everything else to
 * PerformZoneLookupAsync. The reverse path queries two HTTP APIs and reverse DNS in parallel, then
 * builds ReverseIpRecords rows and the map on the dispatcher queue. The zone path runs a
 * PowerShell script of Resolve-DnsName calls and turns its tilde-separated output into sorted
 * ZoneRecords rows through ParseZoneOutput. Both paths end by stopping the ring, showing their
 * card and scrolling to the top, and clicking a subdomain name feeds it back through the same
 * entry point.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Dispatching;
using Microsoft.Web.WebView2.Core;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Text;

namespace NetzDesk
{
    public sealed partial class ZoneLookupPage : Page, INotifyPropertyChanged
    {
        private string _currentDomain = "";
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged, so the OneWay
        /// x:Bind heading refreshes; RecordCountStr and CurrentIp follow the same pattern.
        /// </summary>
        public string CurrentDomain { get => _currentDomain; set { _currentDomain = value; OnPropertyChanged(nameof(CurrentDomain)); } }

        private string _recordCountStr = "";
        public string RecordCountStr { get => _recordCountStr; set { _recordCountStr = value; OnPropertyChanged(nameof(RecordCountStr)); } }

        private string _currentIp = "";
        public string CurrentIp { get => _currentIp; set { _currentIp = value; OnPropertyChanged(nameof(CurrentIp)); } }

        /// <summary>
        /// Cleared at the start of each domain lookup and refilled by ParseZoneOutput; the code
        /// here never replaces the instance, so the OneWay binding keeps tracking it.
        /// </summary>
        public ObservableCollection<ZoneRecordItem> ZoneRecords { get; set; } = new ObservableCollection<ZoneRecordItem>();
        /// <summary>
        /// Cleared at the start of each IP lookup and filled only inside the dispatcher callback of
        /// PerformReverseLookupAsync.
        /// </summary>
        public ObservableCollection<ReverseIpDetailItem> ReverseIpRecords { get; set; } = new ObservableCollection<ReverseIpDetailItem>();

        public event PropertyChangedEventHandler? PropertyChanged;
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public ZoneLookupPage()
        {
            this.InitializeComponent();
            this.Loaded += Page_Loaded;
        }

        /// <summary>
        /// Prepares WebView2 with a user data folder under the local application data folder. Any
        /// failure is swallowed and leaves MapWebView.CoreWebView2 unset, which the map step in
        /// PerformReverseLookupAsync handles by hiding the map.
        /// </summary>
        private async void Page_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            try
            {
                string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NetzDesk", "WebView2");
                CoreWebView2Environment env = await CoreWebView2Environment.CreateWithOptionsAsync(null, dataFolder, null);
                await MapWebView.EnsureCoreWebView2Async(env);
            }
            catch { }
        }

        private void SearchInput_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                // Started without awaiting, so the key handler returns while the lookup runs.
                DetermineAndRunLookupAsync();
            }
        }

        private void SearchButton_Click(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            DetermineAndRunLookupAsync();
        }

        private async Task DetermineAndRunLookupAsync()
        {
            string input = SearchInput.Text.Trim();
            if (string.IsNullOrEmpty(input)) return;

            input = input.Replace("https://", "").Replace("http://", "").TrimEnd('/');
            if (input.Contains("/")) input = input.Split('/')[0];

            // Both cards are hidden before routing so the result of an earlier lookup of the other
            // kind does not stay visible.
            ZoneContainer.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            ReverseContainer.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            LoadingRing.IsActive = true;

            // TryParse accepts IPv4 and IPv6; ToString passes on the parsed, normalised form, so
            // the heading and the API URLs use the same text.
            if (IPAddress.TryParse(input, out IPAddress? ipAddress))
            {
                await PerformReverseLookupAsync(ipAddress.ToString());
            }
            else
            {
                await PerformZoneLookupAsync(input);
            }
        }

        // Counts the lookups started, so an earlier one that is still running stops adding rows.
        private int _lookupId;

        private async Task PerformReverseLookupAsync(string ip)
        {
            int lookupId = ++_lookupId;
            CurrentIp = ip;
            ReverseIpRecords.Clear();

            // These defaults also act as markers. Text containing NXDOMAIN triggers the reverse
            // DNS fallback and the grey colour, and "Unbekannt" decides whether a CIDR row is
            // shown and how the ASN row is labelled.
            string ptrRecord = "Kein PTR-Eintrag gefunden (NXDOMAIN)";
            string subnetCidr = "Unbekannt";
            string asnName = "";
            ReverseIpGeoData? geoData = null;

            try
            {
                // One client serves both requests. The geolocation, BGP and reverse DNS lookups
                // all start before any wait, so they run concurrently.
                using var client = new HttpClient();
                string geoUrl = $"http://ip-api.com/json/{ip}?fields=status,message,country,regionName,city,zip,lat,lon,timezone,isp,org,as,query";
                var geoTask = client.GetStringAsync(geoUrl);
                string bgpUrl = $"https://api.bgpview.io/ip/{ip}";
                var bgpTask = client.GetStringAsync(bgpUrl);
                var hostEntryTask = Dns.GetHostEntryAsync(ip);

                // Waits at most about 3 seconds for each HTTP request, and their failures do not
                // throw here; a request still running afterwards is ignored. The reverse DNS task
                // is never awaited and is read below only if it has already finished.
                await Task.WhenAll(Task.WhenAny(geoTask, Task.Delay(3000)), Task.WhenAny(bgpTask, Task.Delay(3000)));

                if (geoTask.IsCompletedSuccessfully)
                {
                    var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                    // A deserialization error here reaches the outer catch, so the BGP and reverse
                    // DNS steps are skipped and geoData stays null.
                    geoData = JsonSerializer.Deserialize<ReverseIpGeoData>(geoTask.Result, options);
                }

                if (bgpTask.IsCompletedSuccessfully)
                {
                    try
                    {
                        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                        var bgpResponse = JsonSerializer.Deserialize<BgpViewResponse>(bgpTask.Result, options);
                        if (bgpResponse?.data != null)
                        {
                            // A PTR value from the BGP response replaces the default text, which
                            // also stops the DNS fallback below.
                            if (!string.IsNullOrEmpty(bgpResponse.data.ptr_record)) ptrRecord = bgpResponse.data.ptr_record!;
                            // Only the first listed prefix is used, both for the CIDR and for the
                            // ASN name.
                            if (bgpResponse.data.prefixes != null && bgpResponse.data.prefixes.Count > 0)
                            {
                                subnetCidr = bgpResponse.data.prefixes[0].prefix!;
                                asnName = bgpResponse.data.prefixes[0].asn?.name ?? "";
                            }
                        }
                    }
                    catch { }
                }

                // Falls back to the resolver's host name only when the BGP response supplied no
                // PTR.
                if (ptrRecord.Contains("NXDOMAIN") && hostEntryTask.IsCompletedSuccessfully)
                {
                    ptrRecord = hostEntryTask.Result.HostName;
                }
            }
            catch (Exception) { }

            // Rows, map and visibility are changed on the page's dispatcher queue; the method
            // returns once the callback is queued, not when it has run.
            DispatcherQueue.TryEnqueue(() =>
            {
                if (lookupId != _lookupId) return;
                bool alternateRow = false;

                // Skips blank values, and the stripe flag toggles only for rows actually added, so
                // backgrounds alternate in display order.
                void AddReverseRecord(string key, string value, string color = "White", bool isCode = false, string icon = "")
                {
                    if (string.IsNullOrWhiteSpace(value)) return;

                    ReverseIpRecords.Add(new ReverseIpDetailItem
                    {
                        Key = key,
                        Value = value,
                        ValueColor = color,
                        RowBackground = alternateRow ? "#05FFFFFF" : "Transparent",
                        ValueFontFamily = isCode ? "Consolas" : "Segoe UI",
                        ValueFontWeight = isCode ? "Normal" : "SemiBold",
                        IconGlyph = icon
                    });
                    alternateRow = !alternateRow;
                }

                AddReverseRecord("IP-Adresse", ip, "YellowGreen", true, "\uE119");
                // Grey marks the NXDOMAIN default text; any resolved name is shown in blue.
                AddReverseRecord("Reverse DNS (PTR)", ptrRecord, ptrRecord.Contains("NXDOMAIN") ? "Gray" : "DeepSkyBlue", true, "\uE12B");

                if (subnetCidr != "Unbekannt") AddReverseRecord("Netzwerk (CIDR)", subnetCidr, "Orange", true, "\uE718");

                // Only a "success" status from the geolocation response produces geo rows and a
                // map; otherwise a single error row stands in for them.
                if (geoData != null && geoData.Status == "success")
                {
                    string asn = geoData.As;
                    // Appends the BGP holder name unless the text already contains it. For
                    // example, "AS64500 Example Net" with name "EXNET" becomes "AS64500 Example
                    // Net (EXNET)".
                    if (!string.IsNullOrEmpty(asnName) && !asn.Contains(asnName)) asn += $" ({asnName})";

                    // Without a prefix, the ASN takes the network row's label and colour; with a
                    // prefix, it is shown as the provider.
                    if (subnetCidr == "Unbekannt") AddReverseRecord("Netzwerk (ASN)", asn, "Orange", true, "\uE718");
                    else AddReverseRecord("Provider (ASN)", asn, "White", false, "\uE753");

                    // Uses Org, falling back to Isp when Org is blank.
                    AddReverseRecord("Organisation", string.IsNullOrWhiteSpace(geoData.Org) ? geoData.Isp : geoData.Org, "White", false, "");
                    AddReverseRecord("Land", geoData.Country, "White", false, "\uE128");
                    // This text always contains a comma, so the row is added even when all three
                    // fields are empty.
                    AddReverseRecord("Region / Stadt", $"{geoData.RegionName}, {geoData.City} {geoData.Zip}", "White", false, "\uE819");
                    AddReverseRecord("Zeitzone", geoData.Timezone, "LightGray", false, "\uE121");
                    AddReverseRecord("Geo-Koordinaten", $"{geoData.Lat}, {geoData.Lon}", "LightSkyBlue", true, "\uE707");

                    // Render embedded map if WebView2 is ready
                    try
                    {
                        // Builds a box 0.05 degrees around the point; for example, Lat 48.1 and
                        // Lon 11.5 give bbox 11.45,48.05,11.55,48.15. Invariant culture keeps a
                        // decimal point whatever the system locale, since a decimal comma would
                        // break the comma-separated parameters.
                        double offset = 0.05;
                        string bboxWest = (geoData.Lon - offset).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        string bboxSouth = (geoData.Lat - offset).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        string bboxEast = (geoData.Lon + offset).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        string bboxNorth = (geoData.Lat + offset).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        string markerLat = geoData.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        string markerLon = geoData.Lon.ToString(System.Globalization.CultureInfo.InvariantCulture);

                        string mapUrl = $"https://www.openstreetmap.org/export/embed.html?bbox={bboxWest}%2C{bboxSouth}%2C{bboxEast}%2C{bboxNorth}&layer=mapnik&marker={markerLat}%2C{markerLon}";
                        // If Page_Loaded did not initialise WebView2, CoreWebView2 is null and
                        // this throws, so the catch hides the map.
                        MapWebView.CoreWebView2.Navigate(mapUrl);
                        MapContainer.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    }
                    catch
                    {
                        MapContainer.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    }
                }
                else
                {
                    AddReverseRecord("Geo / ASN Daten", "Fehler bei der Abfrage oder IP ist lokal/privat.", "Red", false, "\uE711");
                    MapContainer.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                }

                LoadingRing.IsActive = false;
                ReverseContainer.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                // Scrolls back to the top so a new result is not shown at the previous scroll
                // offset.
                MainScroll.ChangeView(null, 0, null);
            });
        }

        private async Task PerformZoneLookupAsync(string domain)
        {
            int lookupId = ++_lookupId;
            CurrentDomain = domain;
            ZoneRecords.Clear();

            try
            {
                // Doubles single quotes because the domain sits inside a single-quoted PowerShell
                // literal, where two quotes stand for one.
                string safeDomain = domain.Replace("'", "''");
                // Queries nine record types for the domain, then A and CNAME for a fixed list of
                // subdomain prefixes, and prints each result as type~name~TTL~value. Doubled
                // braces and doubled double quotes are escapes of the C# verbatim interpolated
                // string. The type may print as a name or a number, so both forms are matched here
                // and in TranslateRecordType.
                string psScript = $@"
                    $domain = '{safeDomain}'
                    $types = @('SOA', 'NS', 'A', 'AAAA', 'MX', 'TXT', 'CNAME', 'SRV', 'CAA')
                    $results = @()
                    
                    foreach ($type in $types) {{
                        $res = Resolve-DnsName -Name $domain -Type $type -ErrorAction SilentlyContinue
                        if ($null -ne $res) {{ $results += $res }}
                    }}

                    $subs = @('www', 'mail', 'm', 'blog', 'ftp', 'api', 'dev', 'remote', 'autodiscover', 'sip', 'test', 'portal', 'vpn', 'smtp', 'pop', 'imap', 'ns1', 'ns2')
                    foreach ($sub in $subs) {{
                        $subName = ""$sub.$domain""
                        $res = Resolve-DnsName -Name $subName -Type A -ErrorAction SilentlyContinue
                        if ($null -ne $res) {{ $results += $res }}
                        
                        $res2 = Resolve-DnsName -Name $subName -Type CNAME -ErrorAction SilentlyContinue
                        if ($null -ne $res2) {{ $results += $res2 }}
                    }}

                    foreach ($r in $results) {{
                        $val = ''
                        $t = $r.Type.ToString()
                        
                        if ($t -eq '1' -or $t -eq 'A' -or $t -eq '28' -or $t -eq 'AAAA') {{ $val = $r.IPAddress }}
                        elseif ($t -eq '15' -or $t -eq 'MX') {{ $val = ""[Pref: $($r.Preference)] $($r.NameExchange)"" }}
                        elseif ($t -eq '6' -or $t -eq 'SOA') {{ $val = ""Primary: $($r.PrimaryServer) | Admin: $($r.NameAdministrator) | Serial: $($r.SerialNumber)"" }}
                        elseif ($t -eq '16' -or $t -eq 'TXT') {{ $val = $r.Strings -join ' ' }}
                        elseif ($t -eq '2' -or $t -eq 'NS' -or $t -eq '5' -or $t -eq 'CNAME') {{ $val = $r.NameHost }}
                        elseif ($t -eq '33' -or $t -eq 'SRV') {{ $val = ""[Pri: $($r.Priority), W: $($r.Weight), Port: $($r.Port)] $($r.NameTarget)"" }}
                        elseif ($t -eq '257' -or $t -eq 'CAA') {{ $val = $r.Value }}
                        else {{ $val = ""$($r.IPAddress)$($r.NameHost)$($r.NameExchange)$($r.Strings -join ' ')"" }}
                        
                        if (-not $val) {{ continue }}

                        Write-Output ""$t~$($r.Name)~$($r.TTL)~$val""
                    }}
                ";

                // -EncodedCommand expects Base64 of UTF-16LE text, which Encoding.Unicode
                // produces; this avoids quoting the multi-line script on the command line.
                string encodedCommand = Convert.ToBase64String(Encoding.Unicode.GetBytes(psScript));

                using Process proc = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "powershell.exe",
                        Arguments = "-NoProfile -EncodedCommand " + encodedCommand,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        CreateNoWindow = true
                    }
                };

                proc.Start();
                // Reads standard output to the end before waiting for exit, so the process cannot
                // block on a full output pipe.
                string output = await proc.StandardOutput.ReadToEndAsync();
                await proc.WaitForExitAsync();
                if (lookupId != _lookupId) return;

                ParseZoneOutput(output, domain);
                RecordCountStr = $"({ZoneRecords.Count} Einträge gefunden)";
            }
            catch (Exception) { }
            finally
            {
                if (lookupId == _lookupId)
                {
                    LoadingRing.IsActive = false;
                    ZoneContainer.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    MainScroll.ChangeView(null, 0, null);
                }
            }
        }

        /// <summary>
        /// Turns the script's lines into ZoneRecords and skips malformed lines, rows with an empty
        /// name or value, and duplicates.
        /// </summary>
        private void ParseZoneOutput(string psOutput, string searchedDomain)
        {
            string[] lines = psOutput.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0) return;

            var parsedItems = new List<ZoneRecordItem>();
            var processedKeys = new HashSet<string>();

            foreach (var line in lines)
            {
                // Splits into at most four parts so a value containing '~' stays whole. For
                // example, "MX~example.org.~3600~[Pref: 10] mail.example.org" gives type MX, name
                // example.org once the trailing dot is trimmed, TTL 3600 and the bracketed value.
                string[] parts = line.Split(new[] { '~' }, 4);
                if (parts.Length >= 4)
                {
                    string typeRaw = parts[0].Trim();
                    string name = CleanDnsName(parts[1].Trim());
                    string ttl = parts[2].Trim();
                    string value = parts[3].Trim();

                    string typeStr = TranslateRecordType(typeRaw);

                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                    {
                        // Keeps one row per type, name and value, since the several queries can
                        // return the same record. The translated type is used so numeric and named
                        // forms of one record collapse into one.
                        string uniqueKey = $"{typeStr}_{name}_{value}";
                        if (processedKeys.Add(uniqueKey))
                        {
                            bool isSub = false;
                            if (name.EndsWith(searchedDomain, StringComparison.OrdinalIgnoreCase) && !name.Equals(searchedDomain, StringComparison.OrdinalIgnoreCase))
                            {
                                isSub = true;
                            }

                            parsedItems.Add(new ZoneRecordItem
                            {
                                Name = name,
                                Type = typeStr,
                                Ttl = ttl,
                                Value = value,
                                IsClickable = isSub,
                                TypeColor = GetTypeColor(typeStr)
                            });
                        }
                    }
                }
            }

            var typeOrder = new Dictionary<string, int> {
                { "SOA", 1 }, { "NS", 2 }, { "A", 3 }, { "AAAA", 4 },
                { "CNAME", 5 }, { "MX", 6 }, { "TXT", 7 }, { "SRV", 8 }, { "CAA", 9 }
            };

            // Known types follow typeOrder, and any other type gets 99 and sorts last; ties are
            // ordered by name.
            var sorted = parsedItems.OrderBy(r => typeOrder.ContainsKey(r.Type) ? typeOrder[r.Type] : 99).ThenBy(r => r.Name).ToList();

            bool alternateRow = false;
            foreach (var item in sorted)
            {
                // Stripes are assigned after sorting so they alternate in display order.
                item.RowBackground = alternateRow ? "#05FFFFFF" : "Transparent";
                alternateRow = !alternateRow;
                ZoneRecords.Add(item);
            }
        }

        /// <summary>
        /// Removes the trailing root dot of fully qualified names so they compare equal to the
        /// searched domain in ParseZoneOutput.
        /// </summary>
        private string CleanDnsName(string input) => input.TrimEnd('.');

        /// <summary>
        /// Maps numeric DNS type codes to their names; names and unlisted codes pass through
        /// unchanged.
        /// </summary>
        private string TranslateRecordType(string typeRaw)
        {
            return typeRaw switch
            {
                "1" => "A",
                "2" => "NS",
                "5" => "CNAME",
                "6" => "SOA",
                "15" => "MX",
                "16" => "TXT",
                "28" => "AAAA",
                "33" => "SRV",
                "257" => "CAA",
                _ => typeRaw
            };
        }

        /// <summary>
        /// SRV, CAA and unlisted types get the default colour.
        /// </summary>
        private string GetTypeColor(string type)
        {
            switch (type)
            {
                case "A": return "YellowGreen";
                case "AAAA": return "LimeGreen";
                case "MX": return "Orange";
                case "NS": return "DeepSkyBlue";
                case "CNAME": return "MediumPurple";
                case "TXT": return "LightGray";
                case "SOA": return "Pink";
                default: return "White";
            }
        }

        /// <summary>
        /// The button's Tag is bound to the record name. The name goes into the search box and runs
        /// through the normal lookup path, started without awaiting.
        /// </summary>
        public void Subdomain_Click(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if (sender is Microsoft.UI.Xaml.Controls.HyperlinkButton btn)
            {
                string? subTarget = btn.Tag as string;
                if (subTarget != null)
                {
                    SearchInput.Text = subTarget;
                    DetermineAndRunLookupAsync();
                }
            }
        }
    }
}
