/*
 * Turns pasted raw e-mail header text into the page's bound display state. A click on the analyse
 * button splits and unfolds the text into name/value pairs, then copies the first Subject, From,
 * To, Date and Message-ID values into notifying properties. It hands the same pair list to
 * ParseSecurity for the SPF, DKIM and DMARC verdicts and to ParseHops for the relay path. The XAML
 * reads all of this state through OneWay x:Bind, so every change must raise PropertyChanged.
 * ParseSecurity writes some backing fields directly and raises their notifications itself, and
 * ParseHops raises IsHopsEmpty after refilling Hops.
 */
namespace NetzDesk
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Text.RegularExpressions;
    using global::Microsoft.UI.Xaml;
    
    
    /// <summary>
    /// EmailHeaderPage
    /// </summary>
    public sealed partial class EmailHeaderPage : 
        global::Microsoft.UI.Xaml.Controls.Page, 
        global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// ParseHops clears and refills this one instance rather than replacing it, so the OneWay
        /// binding keeps watching the same collection. IsHopsEmpty is derived from its count.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<NetzDesk.EmailHop> Hops { get; set; } = new();
        
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional invoke means raising with no subscribers does nothing. Every setter
        /// below calls this unconditionally, even when the value has not changed.
        /// </summary>
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        
                    /// <summary>
                    /// The initial "-" values are what the overview shows before the first
                    /// analysis. GetHeaderValue also returns "-" for any header that is missing.
                    /// </summary>
                    private string _subject = "-";
                    public string Subject
                    {
                        get => _subject;
                        set
                        {
                            _subject = value;
                            OnPropertyChanged("Subject");
                        }
                    }
                    private string _from = "-";
                    public string From
                    {
                        get => _from;
                        set
                        {
                            _from = value;
                            OnPropertyChanged("From");
                        }
                    }
                    private string _to = "-";
                    public string To
                    {
                        get => _to;
                        set
                        {
                            _to = value;
                            OnPropertyChanged("To");
                        }
                    }
                    private string _dateStr = "-";
                    public string DateStr
                    {
                        get => _dateStr;
                        set
                        {
                            _dateStr = value;
                            OnPropertyChanged("DateStr");
                        }
                    }
                    private string _messageId = "-";
                    public string MessageId
                    {
                        get => _messageId;
                        set
                        {
                            _messageId = value;
                            OnPropertyChanged("MessageId");
                        }
                    }
                    /// <summary>
                    /// The Spf, Dkim and Dmarc backing fields are also written through ref by
                    /// SetSecurityStatus, which skips these setters. This is why ParseSecurity
                    /// raises their change notifications explicitly at its end.
                    /// </summary>
                    private string _spfResult = "NONE";
                    public string SpfResult
                    {
                        get => _spfResult;
                        set
                        {
                            _spfResult = value;
                            OnPropertyChanged("SpfResult");
                        }
                    }
                    private string _spfBgColor = "Gray";
                    public string SpfBgColor
                    {
                        get => _spfBgColor;
                        set
                        {
                            _spfBgColor = value;
                            OnPropertyChanged("SpfBgColor");
                        }
                    }
                    private string _spfDetails = "-";
                    public string SpfDetails
                    {
                        get => _spfDetails;
                        set
                        {
                            _spfDetails = value;
                            OnPropertyChanged("SpfDetails");
                        }
                    }
                    private string _dkimResult = "NONE";
                    public string DkimResult
                    {
                        get => _dkimResult;
                        set
                        {
                            _dkimResult = value;
                            OnPropertyChanged("DkimResult");
                        }
                    }
                    private string _dkimBgColor = "Gray";
                    public string DkimBgColor
                    {
                        get => _dkimBgColor;
                        set
                        {
                            _dkimBgColor = value;
                            OnPropertyChanged("DkimBgColor");
                        }
                    }
                    private string _dkimDetails = "-";
                    public string DkimDetails
                    {
                        get => _dkimDetails;
                        set
                        {
                            _dkimDetails = value;
                            OnPropertyChanged("DkimDetails");
                        }
                    }
                    private string _dmarcResult = "NONE";
                    public string DmarcResult
                    {
                        get => _dmarcResult;
                        set
                        {
                            _dmarcResult = value;
                            OnPropertyChanged("DmarcResult");
                        }
                    }
                    private string _dmarcBgColor = "Gray";
                    public string DmarcBgColor
                    {
                        get => _dmarcBgColor;
                        set
                        {
                            _dmarcBgColor = value;
                            OnPropertyChanged("DmarcBgColor");
                        }
                    }
                    private string _dmarcDetails = "-";
                    public string DmarcDetails
                    {
                        get => _dmarcDetails;
                        set
                        {
                            _dmarcDetails = value;
                            OnPropertyChanged("DmarcDetails");
                        }
                    }
                    /// <summary>
                    /// This is computed and has no setter, so it raises no notification on its own.
                    /// ParseHops must call OnPropertyChanged("IsHopsEmpty") after changing Hops, or
                    /// the "no Received headers" text would keep a stale visibility.
                    /// </summary>
                    public global::Microsoft.UI.Xaml.Visibility IsHopsEmpty => Hops.Count == 0 ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;

        public EmailHeaderPage()
        {
            InitializeComponent();
        }

        private void AnalyzeButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty or whitespace-only input returns early and leaves the previous results on
            // screen.
            string rawHeaders = HeaderInput.Text;
            if (string.IsNullOrWhiteSpace(rawHeaders))
                return;

            ResultsScroll.Visibility = Visibility.Collapsed;
            LoadingRing.IsActive = true;

            try
            {
                // "\r\n" is listed first so a Windows line break counts as one separator. Any
                // empty pieces are dropped in the unfolding loop anyway.
                string[] lines = rawHeaders.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);

                // Folded lines (leading whitespace) continue the previous header
                var unfoldedLines = new List<string>();
                foreach (string line in lines)
                {
                    // A line that starts with a space or tab is joined to the previous header with
                    // one space. For example, "Subject: Hello" followed by "  world" becomes
                    // "Subject: Hello world". An indented line with nothing before it falls
                    // through and is kept as its own line.
                    if ((line.StartsWith(" ") || line.StartsWith("\t")) && unfoldedLines.Count > 0)
                    {
                        unfoldedLines[unfoldedLines.Count - 1] += " " + line.Trim();
                        continue;
                    }
                    // Blank lines are dropped rather than ending the header block. Any later line
                    // that contains a colon is also read as a header.
                    if (!string.IsNullOrWhiteSpace(line))
                        unfoldedLines.Add(line);
                }

                var headers = new List<KeyValuePair<string, string>>();
                foreach (string line in unfoldedLines)
                {
                    int colonIndex = line.IndexOf(':');
                    // The split happens at the first colon only, so values such as Date keep their
                    // time colons. Lines with no colon, or with the colon at position 0, are
                    // skipped.
                    if (colonIndex > 0)
                    {
                        string name = line.Substring(0, colonIndex).Trim();
                        string value = line.Substring(colonIndex + 1).Trim();
                        headers.Add(new KeyValuePair<string, string>(name, value));
                    }
                }

                // Each lookup takes the first header with that name, ignoring case. Later
                // duplicates are ignored.
                Subject = GetHeaderValue(headers, "Subject");
                From = GetHeaderValue(headers, "From");
                To = GetHeaderValue(headers, "To");
                DateStr = GetHeaderValue(headers, "Date");
                MessageId = GetHeaderValue(headers, "Message-ID");

                ParseSecurity(headers);
                ParseHops(headers);

                // Results become visible only when the whole parse finishes without an exception.
                // Otherwise they stay collapsed from the step above.
                ResultsScroll.Visibility = Visibility.Visible;
            }
            catch (Exception)
            {
            }
            finally
            {
                LoadingRing.IsActive = false;
            }
        }

        private string GetHeaderValue(List<KeyValuePair<string, string>> headers, string key)
        {
            // If nothing matches, FirstOrDefault yields a default KeyValuePair whose Value is
            // null. That case, like an empty value, maps to "-".
            var header = headers.FirstOrDefault(h => string.Equals(h.Key, key, StringComparison.OrdinalIgnoreCase));
            return string.IsNullOrEmpty(header.Value) ? "-" : header.Value;
        }

        private void ParseSecurity(List<KeyValuePair<string, string>> headers)
        {
            // These are reset through the setters first, so an analysis with no authentication
            // headers clears verdicts left over from a previous run.
            SpfResult = "NONE";
            SpfBgColor = "Gray";
            SpfDetails = "Kein Eintrag gefunden.";
            DkimResult = "NONE";
            DkimBgColor = "Gray";
            DkimDetails = "Kein Eintrag gefunden.";
            DmarcResult = "NONE";
            DmarcBgColor = "Gray";
            DmarcDetails = "Kein Eintrag gefunden.";

            // Only the first Authentication-Results header is examined. Within it, each
            // Regex.Match takes the first occurrence, so only the first dkim= verdict counts when
            // there are several signatures.
            string authResults = headers.FirstOrDefault(h => string.Equals(h.Key, "Authentication-Results", StringComparison.OrdinalIgnoreCase)).Value;
            if (!string.IsNullOrEmpty(authResults))
            {
                Match spfMatch = Regex.Match(authResults, "spf=(pass|fail|softfail|neutral|none|temperror|permerror)", RegexOptions.IgnoreCase);
                if (spfMatch.Success)
                    SetSecurityStatus(spfMatch.Groups[1].Value, ref _spfResult, ref _spfBgColor, ref _spfDetails, "SPF Prüfung");

                Match dkimMatch = Regex.Match(authResults, "dkim=(pass|fail|neutral|none|temperror|permerror)", RegexOptions.IgnoreCase);
                if (dkimMatch.Success)
                    SetSecurityStatus(dkimMatch.Groups[1].Value, ref _dkimResult, ref _dkimBgColor, ref _dkimDetails, "DKIM Signatur");

                Match dmarcMatch = Regex.Match(authResults, "dmarc=(pass|fail|bestguesspass|none)", RegexOptions.IgnoreCase);
                if (dmarcMatch.Success)
                    SetSecurityStatus(dmarcMatch.Groups[1].Value, ref _dmarcResult, ref _dmarcBgColor, ref _dmarcDetails, "DMARC Policy");
            }

            // Fall back to Received-SPF when Authentication-Results gave no SPF verdict
            if (SpfResult == "NONE")
            {
                string receivedSpf = GetHeaderValue(headers, "Received-SPF");
                // "-" is the sentinel from GetHeaderValue for a missing or empty header.
                if (receivedSpf != "-")
                {
                    // The pattern is anchored, so the verdict must be the first word of the
                    // trimmed value. For example, "Pass (domain of ...)" gives "PASS".
                    Match receivedSpfMatch = Regex.Match(receivedSpf, "^(pass|fail|softfail|neutral|none)", RegexOptions.IgnoreCase);
                    if (receivedSpfMatch.Success)
                        SetSecurityStatus(receivedSpfMatch.Groups[1].Value, ref _spfResult, ref _spfBgColor, ref _spfDetails, "SPF (aus Received-SPF)");
                }
            }

            // Needed because SetSecurityStatus changed the backing fields through ref without
            // raising anything. Without these calls, the badges would keep the "NONE"/Gray values
            // from the reset.
            OnPropertyChanged("SpfResult");
            OnPropertyChanged("SpfBgColor");
            OnPropertyChanged("SpfDetails");
            OnPropertyChanged("DkimResult");
            OnPropertyChanged("DkimBgColor");
            OnPropertyChanged("DkimDetails");
            OnPropertyChanged("DmarcResult");
            OnPropertyChanged("DmarcBgColor");
            OnPropertyChanged("DmarcDetails");
        }

        private void SetSecurityStatus(string resultStr, ref string resultProp, ref string colorProp, ref string detailsProp, string detailPrefix)
        {
            // The verdict is upper-cased so the switch below and the "NONE" check in ParseSecurity
            // compare one form. For example, "softfail" becomes "SOFTFAIL" with the orange colour.
            resultProp = resultStr.ToUpper();
            detailsProp = detailPrefix + " lieferte das Ergebnis: " + resultProp;
            // Only PASS, FAIL, SOFTFAIL and NEUTRAL get their own colours. NONE, TEMPERROR,
            // PERMERROR and BESTGUESSPASS all fall to Gray.
            colorProp = resultProp switch
            {
                "PASS" => "#2e7d32",
                "FAIL" => "#c62828",
                "SOFTFAIL" => "#f57c00",
                "NEUTRAL" => "#223344",
                _ => "Gray"
            };
        }

        private void ParseHops(List<KeyValuePair<string, string>> headers)
        {
            // Clearing first keeps repeated analyses from piling up hops.
            Hops.Clear();

            // Received headers are listed newest first; walk them in delivery order
            List<string> receivedHeaders = headers
                .Where(h => string.Equals(h.Key, "Received", StringComparison.OrdinalIgnoreCase))
                .Select(h => h.Value)
                .Reverse()
                .ToList();

            // This holds the last successfully parsed hop time. A hop whose time fails to parse
            // does not update it, so the next delay is measured from the last hop that did parse.
            DateTime? previousTime = null;
            int hopNumber = 1;
            foreach (string received in receivedHeaders)
            {
                var hop = new EmailHop { HopNumber = hopNumber };
                // The last semicolon is used because the timestamp follows the final one. The
                // route part before it may contain semicolons of its own. The bounds check
                // requires at least one character after the semicolon.
                int semicolonIndex = received.LastIndexOf(';');
                if (semicolonIndex > 0 && semicolonIndex < received.Length - 1)
                {
                    string routePart = received.Substring(0, semicolonIndex).Trim();
                    string timePart = received.Substring(semicolonIndex + 1).Trim();
                    // A trailing parenthesised comment such as " (UTC)" is stripped so
                    // DateTime.TryParse sees only the date text.
                    timePart = Regex.Replace(timePart, @"\s*\(.*?\)\s*$", "");
                    hop.TimeStr = timePart;

                    if (DateTime.TryParse(timePart, out DateTime hopTime))
                    {
                        if (previousTime.HasValue)
                        {
                            TimeSpan delay = hopTime - previousTime.Value;
                            // A negative gap between hop clocks is shown as "0 Sek." and leaves
                            // DelayColor untouched. For gaps of one second or more, 12.34 s
                            // becomes "12.3 Sek." in Orange because it is over 10, while 4 s
                            // becomes "4 Sek." in YellowGreen.
                            if (delay.TotalSeconds >= 0)
                            {
                                hop.DelayStr = delay.TotalSeconds < 1 ? "< 1 Sek." : $"{Math.Round(delay.TotalSeconds, 1)} Sek.";
                                hop.DelayColor = delay.TotalSeconds > 10 ? "Orange" : "YellowGreen";
                            }
                            else
                            {
                                hop.DelayStr = "0 Sek.";
                            }
                        }
                        else
                        {
                            // The first hop with a parsed time has nothing to compare against, so
                            // it is marked "*".
                            hop.DelayStr = "*";
                        }
                        previousTime = hopTime;
                    }

                    // Both captures are lazy and stop at the lookahead. For "from a.example (helo)
                    // by b.example with SMTP id 42", FromHost is "a.example (helo)" and ByHost is
                    // "b.example".
                    Match fromMatch = Regex.Match(routePart, @"from\s+(.+?)(?=\s+by\s+|$)", RegexOptions.IgnoreCase);
                    Match byMatch = Regex.Match(routePart, @"by\s+(.+?)(?=\s+(?:with|id|for)|$)", RegexOptions.IgnoreCase);
                    hop.FromHost = fromMatch.Success ? fromMatch.Groups[1].Value.Trim() : "Unbekannt";
                    hop.ByHost = byMatch.Success ? byMatch.Groups[1].Value.Trim() : "Unbekannt";
                }
                else
                {
                    hop.FromHost = "Unbekanntes Format";
                    // A header without a usable semicolon is still counted as a hop. Its raw text,
                    // cut to 50 characters plus "...", is shown in the host line.
                    hop.ByHost = received.Length > 50 ? received.Substring(0, 50) + "..." : received;
                }

                Hops.Add(hop);
                hopNumber++;
            }

            // Hops changed but IsHopsEmpty has no setter, so its notification is raised here.
            OnPropertyChanged("IsHopsEmpty");
        }
    }
}
