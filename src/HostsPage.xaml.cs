/*
 * Reads the system hosts file and shows each active mapping as a row with its IP address, host
 * names and inline comment. Both the page load and the refresh button run LoadHostsFileAsync. That
 * method rebuilds HostsEntries, which the page's item template binds to. A status text replaces
 * the list when the file is missing, cannot be read or has no active entries. A separate button
 * opens the file in Notepad behind an elevation prompt.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Diagnostics;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace NetzDesk
{
    /// <summary>
    /// One parsed hosts line as the row template binds it; RowBackground is a colour string that
    /// the template uses as the row background.
    /// </summary>
    public class HostsEntryItem
    {
        public string? IpAddress { get; set; }
        public string? Hostname { get; set; }
        public string? Comment { get; set; }
        public string? RowBackground { get; set; }
    }

    public sealed partial class HostsPage : Page
    {
        private readonly string _hostsFilePath;
        public ObservableCollection<HostsEntryItem> HostsEntries { get; set; } = [];

        public HostsPage()
        {
            InitializeComponent();
            // Built from the system folder, so the path follows the Windows install location
            // instead of a fixed drive.
            _hostsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"drivers\etc\hosts");
            Loaded += Page_Loaded;
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            await LoadHostsFileAsync();
        }

        private async void RefreshBtn_Click(object sender, RoutedEventArgs e)
        {
            await LoadHostsFileAsync();
        }

        private async Task LoadHostsFileAsync()
        {
            LoadingRing.IsActive = true;
            LoadingRing.Visibility = Visibility.Visible;
            EmptyStateText.Visibility = Visibility.Collapsed;
            // Cleared before reading, so a refresh replaces the rows instead of appending to them.
            HostsEntries.Clear();

            try
            {
                if (!File.Exists(_hostsFilePath))
                {
                    EmptyStateText.Text = "Fehler: Die HOSTS Datei konnte im System nicht gefunden werden.";
                    EmptyStateText.Visibility = Visibility.Visible;
                    return;
                }

                string[] lines = await File.ReadAllLinesAsync(_hostsFilePath);
                bool useAltBg = false;

                foreach (string rawLine in lines)
                {
                    string line = rawLine.Trim();
                    // The line is trimmed first, so indented comment lines are skipped as
                    // whole-line comments too.
                    if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;

                    // Parser mit Kommentar-Abtrennung
                    string comment = "";

                    int commentIndex = line.IndexOf('#');
                    string mainPart = line;
                    
                    if (commentIndex >= 0)
                    {
                        mainPart = line.Substring(0, commentIndex).Trim();
                        comment = line.Substring(commentIndex).Trim();
                    }

                    string[] parts = Regex.Split(mainPart, @"\s+");
                    // Lines with a single token, such as an address with no host name, are dropped
                    // without a row.
                    if (parts.Length >= 2)
                    {
                        HostsEntries.Add(new HostsEntryItem
                        {
                            IpAddress = parts[0],
                            Hostname = string.Join(" ", parts[1..]),
                            Comment = comment,
                            RowBackground = useAltBg ? "#05FFFFFF" : "Transparent"
                        });
                        
                        // Flipped only after a row is added, so the shading alternates across
                        // displayed rows, not file lines.
                        useAltBg = !useAltBg;
                    }
                }

                if (HostsEntries.Count == 0)
                {
                    EmptyStateText.Text = "Die Hosts-Datei enthält keine aktiven Weiterleitungen oder Routen.";
                    EmptyStateText.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                EmptyStateText.Text = $"Fehler beim Lesen der Datei: {ex.Message}";
                EmptyStateText.Visibility = Visibility.Visible;
            }
            finally
            {
                // Also runs after the early return for a missing file, so the ring is hidden on
                // every path.
                LoadingRing.IsActive = false;
                LoadingRing.Visibility = Visibility.Collapsed;
            }
        }

        private void EditHostsBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The runas verb needs UseShellExecute and makes Windows ask for elevation, so the
                // editor runs elevated.
                Process.Start(new ProcessStartInfo
                {
                    FileName = "notepad.exe",
                    Arguments = _hostsFilePath,
                    UseShellExecute = true,
                    Verb = "runas"
                });
            }
            catch (Exception)
            {
                // Process was cancelled or failed
            }
        }
    }
}
