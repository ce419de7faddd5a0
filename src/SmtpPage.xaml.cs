/*
 * Runs a domain mail check: the entered name is cleaned, then MX, TXT and `_dmarc` TXT records are
 * fetched concurrently through separate powershell.exe runs of Resolve-DnsName. The results fill
 * observable collections and visibility properties that the page's x:Bind bindings display. Each
 * MX host is resolved to an address through System.Net.Dns. The first SPF and DMARC record are
 * split into tag rows, and the checks on them add badge rows to SpfTests and DmarcTests through
 * AddTestResult. Every lookup clears all collections first, so only the latest domain is ever
 * shown.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;

namespace NetzDesk
{
    // --- HELPER CLASSES FOR THE RESULT TABLES & BADGES ---
    public class MxRecordItem
    {
        /// <summary>
        /// Lower values are listed first, because PerformLookupAsync orders the rows by this number
        /// before adding them.
        /// </summary>
        public int Preference { get; set; }
        public string Hostname { get; set; }
        /// <summary>
        /// Left unset by FetchMxRecordsAsync and filled later by PerformLookupAsync, either with
        /// the first resolved address or with a German error text when resolution fails.
        /// </summary>
        public string IpAddress { get; set; }
    }

    /// <summary>
    /// One display row per space-separated SPF term, built by ParseSpf; the XAML binds ResultColor
    /// straight to a Foreground, so it must be a color name the binding can convert.
    /// </summary>
    public class SpfTagItem
    {
        public string Prefix { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public string Result { get; set; } // Pass, SoftFail, Fail, Neutral
        public string ResultColor { get; set; } // Color name
        public string Description { get; set; }
    }

    /// <summary>
    /// One display row per `key=value` pair of the DMARC record, built by ParseDmarc.
    /// </summary>
    public class DmarcTagItem
    {
        public string Tag { get; set; }
        public string TagValue { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string IconGlyph { get; set; } = "\uE762"; // Segoe MDL2 Info Icon
        public string ColorHex { get; set; } = "#3498DB"; // Blue as Information
    }

    /// <summary>
    /// One pass, warning or failure badge of the SPF and DMARC checks, built by AddTestResult.
    /// </summary>
    public class TestResultItem
    {
        public string TestName { get; set; }
        public string ResultText { get; set; }
        public string IconGlyph { get; set; }
        public string IconColor { get; set; }
    }

    public sealed partial class SmtpPage : Page, INotifyPropertyChanged
    {
        // --- UI STATE TRACKERS ---
        private Visibility _isMxEmpty = Visibility.Collapsed;
        /// <summary>
        /// Shows the "no MX records" text; it is set only after all MX rows have been added.
        /// </summary>
        public Visibility IsMxEmpty
        {
            get => _isMxEmpty;
            set { _isMxEmpty = value; OnPropertyChanged(nameof(IsMxEmpty)); }
        }

        private string _rawSpf;
        public string RawSpf
        {
            get => _rawSpf;
            set { _rawSpf = value; OnPropertyChanged(nameof(RawSpf)); }
        }

        private Visibility _hasSpf = Visibility.Collapsed; // Start collapsed -> SPF details panel hidden
        /// <summary>
        /// The SPF details panel and the red "not found" text bind to this pair; before the first
        /// lookup both are collapsed, so neither appears.
        /// </summary>
        public Visibility HasSpf
        {
            get => _hasSpf;
            set
            {
                _hasSpf = value;
                OnPropertyChanged(nameof(HasSpf));
                // Every assignment also sets HasNoSpf to the opposite, so callers set only HasSpf
                // and the two panels can never both be visible.
                HasNoSpf = (value == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private Visibility _hasNoSpf = Visibility.Collapsed;
        public Visibility HasNoSpf
        {
            get => _hasNoSpf;
            set { _hasNoSpf = value; OnPropertyChanged(nameof(HasNoSpf)); }
        }

        private string _rawDmarc;
        public string RawDmarc
        {
            get => _rawDmarc;
            set { _rawDmarc = value; OnPropertyChanged(nameof(RawDmarc)); }
        }

        private Visibility _hasDmarc = Visibility.Collapsed; // Start collapsed -> DMARC details panel hidden
        public Visibility HasDmarc
        {
            get => _hasDmarc;
            set
            {
                _hasDmarc = value;
                OnPropertyChanged(nameof(HasDmarc));
                // Same pairing as HasSpf: the DMARC details panel and its "not found" text are
                // always kept opposite.
                HasNoDmarc = (value == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private Visibility _hasNoDmarc = Visibility.Collapsed;
        public Visibility HasNoDmarc
        {
            get => _hasNoDmarc;
            set { _hasNoDmarc = value; OnPropertyChanged(nameof(HasNoDmarc)); }
        }

        // --- COLLECTIONS ---
        public ObservableCollection<MxRecordItem> MxRecords { get; set; } = new ObservableCollection<MxRecordItem>();
        /// <summary>
        /// Observable collections let the bound ItemsControls update row by row; this page clears
        /// and refills them rather than replacing them.
        /// </summary>
        public ObservableCollection<SpfTagItem> SpfTags { get; set; } = new ObservableCollection<SpfTagItem>();
        public ObservableCollection<TestResultItem> SpfTests { get; set; } = new ObservableCollection<TestResultItem>();
        public ObservableCollection<DmarcTagItem> DmarcTags { get; set; } = new ObservableCollection<DmarcTagItem>();
        public ObservableCollection<TestResultItem> DmarcTests { get; set; } = new ObservableCollection<TestResultItem>();

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The OneWay x:Bind bindings on the visibility and raw-record properties update only when
        /// this event fires.
        /// </summary>
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public SmtpPage()
        {
            this.InitializeComponent();
        }

        // --- UI EVENTS ---
        private void SearchInput_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            // The returned task is discarded, so the handler returns at once while the lookup
            // continues.
            if (e.Key == Windows.System.VirtualKey.Enter) _ = PerformLookupAsync();
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e) => _ = PerformLookupAsync();

        // Counts the lookups started, so an earlier one that is still running stops adding rows.
        private int _lookupId;

        /// <summary>
        /// Drives one complete check and is the only caller of the fetch and parse methods, so the
        /// order of steps here is the page's whole workflow.
        /// </summary>
        private async Task PerformLookupAsync()
        {
            string domain = SearchInput.Text.Trim();
            if (string.IsNullOrEmpty(domain)) return;
            int lookupId = ++_lookupId;

            // Clean input
            domain = domain.Replace("https://", "").Replace("http://", "").Replace("www.", "").Split('/')[0];

            // Results stay hidden behind the loading ring until every section has been rebuilt, so
            // half-filled tables are never shown.
            ResultsScroll.Visibility = Visibility.Collapsed;
            LoadingRing.IsActive = true;

            // Clearing before the fetch matters because the parse methods only add rows; without
            // it, rows from the previous domain would remain.
            MxRecords.Clear();
            SpfTags.Clear(); SpfTests.Clear();
            DmarcTags.Clear(); DmarcTests.Clear();

            // 1. Fetch records via DNS Administrator (PowerShell backend)
            var mxTask = FetchMxRecordsAsync(domain);
            var txtTask = FetchTxtRecordsAsync(domain);
            // DMARC lives in a TXT record under the `_dmarc.` label, so the same TXT fetch is
            // reused with that prefix; the underscore passes IsSafeDomain.
            var dmarcTask = FetchTxtRecordsAsync("_dmarc." + domain);

            // All three fetches run in parallel PowerShell processes; because each catches its own
            // exceptions and returns a list, reading `.Result` afterwards does not block or throw.
            await Task.WhenAll(mxTask, txtTask, dmarcTask);
            if (lookupId != _lookupId) return;

            // 2. Process MX records
            var mxList = mxTask.Result;
            // Hosts are resolved one after another in ascending preference order, so each DNS
            // failure only affects its own row.
            foreach (var mx in mxList.OrderBy(m => m.Preference))
            {
                try
                {
                    var ipHost = await Dns.GetHostEntryAsync(mx.Hostname);
                    // An empty address list yields "Auflösung fehlerhaft", while an exception
                    // yields "Nicht auflösbar", so the two cases can be told apart in the table.
                    mx.IpAddress = ipHost.AddressList.FirstOrDefault()?.ToString() ?? "Auflösung fehlerhaft";
                }
                catch { mx.IpAddress = "Nicht auflösbar"; }
                if (lookupId != _lookupId) return;
                MxRecords.Add(mx);
            }
            IsMxEmpty = MxRecords.Count == 0 ? Visibility.Visible : Visibility.Collapsed;

            // 3. Process SPF records
            var spfRecords = txtTask.Result.Where(t => t.StartsWith("v=spf1", StringComparison.OrdinalIgnoreCase)).ToList();
            // The prefix match ignores case, and records are kept in fetch order; only the first
            // one is shown raw and parsed.
            if (spfRecords.Count > 0)
            {
                RawSpf = spfRecords[0];
                ParseSpf(spfRecords);
                HasSpf = Visibility.Visible; // Shows SPF details, hides "NO SPF Record found" banner
            }
            else
            {
                HasSpf = Visibility.Collapsed; // Shows "NO SPF Record found" banner
            }

            // 4. Process DMARC records
            var dmarcRecords = dmarcTask.Result.Where(t => t.StartsWith("v=DMARC1", StringComparison.OrdinalIgnoreCase)).ToList();
            // Same flow as SPF: a record counts only when it begins with "v=DMARC1", ignoring
            // case.
            if (dmarcRecords.Count > 0)
            {
                RawDmarc = dmarcRecords[0];
                ParseDmarc(dmarcRecords);
                HasDmarc = Visibility.Visible;
            }
            else
            {
                HasDmarc = Visibility.Collapsed;
            }

            LoadingRing.IsActive = false;
            ResultsScroll.Visibility = Visibility.Visible;
        }

        // --- PARSE SPF RECORD ---
        private void ParseSpf(List<string> records)
        {
            // Only the first record is broken into rows; extra records only affect the
            // multiple-records badge below.
            var record = records[0];
            var tokens = record.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int lookupCount = 0;
            bool usesPtr = false;

            foreach (var tokenRaw in tokens)
            {
                // Defaults describe an unqualified term: qualifier "+", result Pass, color
                // YellowGreen.
                string prefix = "+";
                string token = tokenRaw;
                string value = "";
                string desc = "";
                string result = "Pass";
                string color = "YellowGreen";

                // Parse qualifier prefix
                if (token.StartsWith("+") || token.StartsWith("-") || token.StartsWith("~") || token.StartsWith("?"))
                {
                    // A leading qualifier is removed before the name is read, so "-all" becomes
                    // prefix "-" and token "all".
                    prefix = token.Substring(0, 1);
                    token = token.Substring(1);
                }

                // Verify qualifier semantics
                if (prefix == "-")
                {
                    // These qualifier descriptions are overwritten by the switch below for every
                    // known term name; only unknown names keep them.
                    result = "Fail"; color = "Red"; desc = "Always matches. Fails.";
                }
                else if (prefix == "~")
                {
                    result = "SoftFail"; color = "Orange"; desc = "Matches, treated as suspicious.";
                }
                else if (prefix == "?")
                {
                    result = "Neutral"; color = "Gray"; desc = "Neutral match.";
                }
                else
                {
                    desc = "Passes if matched.";
                }

                // Parse value
                if (token.Contains(":"))
                {
                    // The term is split at the first colon, otherwise at the first equals sign, so
                    // "include:_spf.example.com" gives token "include" and value
                    // "_spf.example.com".
                    var parts = token.Split(new[] { ':' }, 2);
                    token = parts[0];
                    value = parts[1];
                }
                else if (token.Contains("="))
                {
                    var parts = token.Split(new[] { '=' }, 2);
                    token = parts[0];
                    value = parts[1];
                }

                // Map mechanisms and modifiers
                token = token.ToLowerInvariant();
                // Terms that need a DNS query (a, mx, include, redirect, ptr) each add one to
                // lookupCount; ip4, ip6 and all add nothing.
                switch (token)
                {
                    // The version term "v=spf1" gets an empty prefix and result so it is not shown
                    // as a Pass rule; its color stays YellowGreen but there is no text to color.
                    case "v": desc = "Die SPF Record Version."; prefix = ""; result = ""; break;
                    case "a": desc = "Erlaubt Hosts mit einem A-Record in dieser Domain."; lookupCount++; break;
                    case "mx": desc = "Erlaubt alle Server aus den MX-Records."; lookupCount++; break;
                    case "include": desc = "Bindet die SPF-Regeln der angegebenen Domain ein."; lookupCount++; break;
                    case "ip4": desc = "Erlaubt diese exakte IPv4-Adresse oder das Subnetz."; break;
                    case "ip6": desc = "Erlaubt diese exakte IPv6-Adresse oder das Subnetz."; break;
                    case "redirect": desc = "Leitet die Validierung auf einen anderen Record um."; lookupCount++; break;
                    case "ptr": desc = "Veraltet. Führt Reverse-DNS Lookup durch."; lookupCount++; usesPtr = true; break;
                    case "all": desc = "Gilt für alle restlichen, nicht explizit genannten IPs."; break;
                }

                SpfTags.Add(new SpfTagItem
                {
                    Prefix = prefix,
                    Type = token,
                    Value = value,
                    Description = desc,
                    Result = result,
                    ResultColor = color
                });
            }

            AddTestResult(SpfTests, "SPF Record Published", "SPF Record gefunden.", true);

            if (records.Count > 1)
                AddTestResult(SpfTests, "SPF Multiple Records", "WARNUNG: Es wurden mehrere v=spf1 Records gefunden! Dies macht SPF ungültig.", false, true);
            else
                AddTestResult(SpfTests, "SPF Multiple Records", "Nur ein gültiger SPF-Record vorhanden.", true);

            if (usesPtr)
                AddTestResult(SpfTests, "SPF Type PTR Check", "WARNUNG: Das veraltete 'ptr' Attribut wird verwendet.", false, true);
            else
                AddTestResult(SpfTests, "SPF Type PTR Check", "Keine veralteten PTR-Einträge gefunden.", true);

            // Only terms in this one record are counted, with no lookups inside included records,
            // so "include:a include:b mx" counts 3 and passes as 3/10.
            if (lookupCount > 10)
                AddTestResult(SpfTests, "SPF Included Lookups", $"FEHLER: {lookupCount} DNS-Lookups! Erlaubt sind maximal 10.", false);
            else
                AddTestResult(SpfTests, "SPF Included Lookups", $"Anzahl der DNS-Lookups ist OK ({lookupCount}/10).", true);
        }

        // --- PARSE DMARC RECORD ---
        private void ParseDmarc(List<string> records)
        {
            var record = records[0];
            var parts = record.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // If the record has no "p" tag, the policy stays "none" and the policy check below
            // shows a warning.
            string policy = "none";
            bool hasRua = false;

            foreach (var pRaw in parts)
            {
                // Pairs are split at the first "=" only, so a value that contains "=" stays whole;
                // pieces without "=" are skipped and get no row.
                var kv = pRaw.Trim().Split(new[] { '=' }, 2);
                if (kv.Length == 2)
                {
                    string key = kv[0].Trim().ToLowerInvariant();
                    string val = kv[1].Trim();
                    string name = key;
                    string desc = "";

                    switch (key)
                    {
                        case "v": name = "Version"; desc = "Identifiziert den DMARC Record. Muss am Anfang stehen."; break;
                        // The policy value is lowercased only for the check, so "p=Quarantine" is
                        // shown as written but checked as "quarantine" and passes.
                        case "p": name = "Policy"; desc = "Die Regel für fehlgeschlagene E-Mails (none, quarantine, reject)."; policy = val.ToLowerInvariant(); break;
                        case "sp": name = "Subdomain Policy"; desc = "Regel spezifisch für Subdomains."; break;
                        case "rua": name = "Receivers (Aggregate)"; desc = "Adressen, an die Aggregat-Reports (XML) geschickt werden."; hasRua = true; break;
                        case "ruf": name = "Receivers (Forensic)"; desc = "Adressen für forensische, sofortige Reports bei Fehlern."; break;
                        case "pct": name = "Percentage"; desc = "Prozentsatz der Mails, auf die die Policy angewendet wird (Default 100)."; break;
                        case "adkim": name = "DKIM Alignment"; desc = "Strikt (s) oder Relaxed (r) für DKIM Identifier."; break;
                        case "aspf": name = "SPF Alignment"; desc = "Strikt (s) oder Relaxed (r) für SPF Identifier."; break;
                    }

                    DmarcTags.Add(new DmarcTagItem { Tag = key, TagValue = val, Name = name, Description = desc });
                }
            }

            AddTestResult(DmarcTests, "DMARC Record Published", "DMARC Record gefunden.", true);

            // Unlike the SPF duplicate check, this passes no warning flag, so it shows the red
            // failure badge.
            if (records.Count > 1)
                AddTestResult(DmarcTests, "DMARC Multiple Records", "FEHLER: Es wurden mehrere DMARC Records gefunden!", false);
            else
                AddTestResult(DmarcTests, "DMARC Multiple Records", "Nur ein gültiger DMARC-Record vorhanden.", true);

            if (policy == "none")
                AddTestResult(DmarcTests, "DMARC Policy", "WARNUNG: Die Policy steht auf 'none'. Es findet kein aktiver Schutz statt.", false, true);
            else
                AddTestResult(DmarcTests, "DMARC Policy", $"Die Policy '{policy}' ist aktiv. E-Mails werden geschützt.", true);

            // This adds a row only when no rua tag is present; a record with rua adds no reporting
            // row at all.
            if (!hasRua)
                AddTestResult(DmarcTests, "DMARC Reporting", "INFO: Keine RUA E-Mail-Adresse hinterlegt. Sie erhalten keine Berichte.", false, true);
        }

        /// <summary>
        /// isPass takes priority over isWarning; a failure without isWarning gets the red badge,
        /// and with it the orange warning badge.
        /// </summary>
        private void AddTestResult(ObservableCollection<TestResultItem> collection, string name, string text, bool isPass, bool isWarning = false)
        {
            collection.Add(new TestResultItem
            {
                TestName = name,
                ResultText = text,
                IconGlyph = isPass ? "\uE73E" : (isWarning ? "\uE7BA" : "\uE711"),
                IconColor = isPass ? "YellowGreen" : (isWarning ? "Orange" : "Red")
            });
        }

        // --- NATIVE DNS ADMINISTRATOR (PowerShell Wrappers) ---
        private static bool IsSafeDomain(string domain) => Regex.IsMatch(domain ?? "", @"^[\p{L}\p{N}._-]+$");

        private async Task<List<MxRecordItem>> FetchMxRecordsAsync(string domain)
        {
            var records = new List<MxRecordItem>();
            // Any character other than letters, digits, dot, underscore or hyphen returns an empty
            // list without starting PowerShell, because the name is placed unquoted into the
            // command text.
            if (!IsSafeDomain(domain)) return records;
            try
            {
                // CSV output with a "|" delimiter gives a header row and then rows such as
                // `"mail.example.com"|"10"`.
                string command = $"Resolve-DnsName -Name {domain} -Type MX -ErrorAction SilentlyContinue | Select-Object NameExchange, Preference | ConvertTo-Csv -Delimiter '|' -NoTypeInformation";
                var output = await RunPowerShellAsync(command);
                if (output.Length > 1)
                {
                    // Starts at index 1 to skip the CSV header row.
                    for (int i = 1; i < output.Length; i++)
                    {
                        var cols = output[i].Split('|').Select(c => c.Trim('"')).ToArray();
                        // Rows whose second column is not an integer are dropped, so rows of other
                        // record types that have no usable Preference never become MX entries.
                        if (cols.Length >= 2 && int.TryParse(cols[1], out int pref))
                        {
                            records.Add(new MxRecordItem { Hostname = cols[0], Preference = pref });
                        }
                    }
                }
            }
            catch { }
            return records;
        }

        private async Task<List<string>> FetchTxtRecordsAsync(string domain)
        {
            var records = new List<string>();
            if (!IsSafeDomain(domain)) return records;
            try
            {
                // `$_.Strings -join ''` joins the separate strings of one TXT record into a single
                // line, so a long record split into chunks is returned as one value; the doubled
                // braces produce literal braces in the interpolated string.
                string command = $"Resolve-DnsName -Name {domain} -Type TXT -ErrorAction SilentlyContinue | ForEach-Object {{ $_.Strings -join '' }}";
                var output = await RunPowerShellAsync(command);
                foreach (var line in output)
                {
                    string trimmed = line.Trim();
                    if (!string.IsNullOrEmpty(trimmed)) records.Add(trimmed);
                }
            }
            catch { }
            return records;
        }

        /// <summary>
        /// Runs one command in a new windowless powershell.exe without a profile and returns its
        /// non-empty output lines; standard error is not captured.
        /// </summary>
        private async Task<string[]> RunPowerShellAsync(string command)
        {
            using var proc = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = $"-NoProfile -Command \"{command}\"",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            proc.Start();
            // Reading all output before waiting for exit stops the child from blocking when the
            // redirected output buffer fills.
            string output = await proc.StandardOutput.ReadToEndAsync();
            await proc.WaitForExitAsync();
            // Splitting on both CR and LF with empty entries removed turns CRLF endings into
            // single lines and drops blank lines.
            return output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
