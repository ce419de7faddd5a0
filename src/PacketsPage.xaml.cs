/*
 * Generates simulated packets on a 100 ms UI-thread timer and shows them newest first in a bound
 * list. Each tick adds a random batch to `_allPackets`, trims that buffer to 1000 entries, and
 * calls `SyncUI`. `SyncUI` applies the text filter and copies at most 100 matches into
 * `FilteredPackets`. Navigating to the page sets the process being followed and starts the timer;
 * navigating away stops it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using System.Linq;
using System.Net.Sockets;
using Windows.Foundation;

namespace NetzDesk
{
    public sealed partial class PacketsPage : Page
    {
        private DispatcherQueueTimer? _fastTimer;
        private bool _isPaused = false;
        private const int MaxVisibleItems = 100; // Performance Cap
        private List<PacketLog> _allPackets = new();
        public ObservableCollection<PacketLog> FilteredPackets { get; set; } = new();
        private Random _rnd = new Random();
        private string _processFilter = "All";
        private string _userFilter = "";

        public PacketsPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // A parameter that is not a string, or that is "All", clears process tracking and its
            // label.
            if (e.Parameter is string pid && pid != "All")
            {
                _processFilter = pid;
                ActiveFilterDisplay.Text = $"[Verfolgt Prozess: {_processFilter}]";
            }
            else { _processFilter = "All"; ActiveFilterDisplay.Text = ""; }
            StartHighSpeedCapture();
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            _fastTimer?.Stop();
            base.OnNavigatedFrom(e);
        }

        private void StartHighSpeedCapture()
        {
            // The queue belongs to the current thread, so each tick runs on the UI thread and can
            // change `FilteredPackets` and controls directly.
            _fastTimer = DispatcherQueue.GetForCurrentThread().CreateTimer();
            _fastTimer.Interval = TimeSpan.FromMilliseconds(100);
            _fastTimer.Tick += (s, e) => AddSimulatedPacketBatch();
            _fastTimer.Start();
        }

        private void AddSimulatedPacketBatch()
        {
            // The timer keeps ticking while paused; only the batch is skipped, so resuming needs
            // no restart.
            if (_isPaused) return;

            // The upper bound is exclusive, so each batch has 5 to 15 packets, roughly 50 to 150 a
            // second.
            int count = _rnd.Next(5, 16);
            string[] protos = { "TCP", "UDP", "TLSv1.3", "DNS", "ICMP", "ARP" };

            for (int i = 0; i < count; i++)
            {
                string p = protos[_rnd.Next(protos.Length)];
                string color = p switch { "TCP" => "DeepSkyBlue", "UDP" => "MediumPurple", "DNS" => "YellowGreen", "ICMP" => "Orange", "TLSv1.3" => "LightSeaGreen", _ => "Gray" };

                var log = new PacketLog {
                    Time = DateTime.Now.ToString("HH:mm:ss.fff"),
                    Source = $"192.168.0.{_rnd.Next(10, 254)}",
                    Destination = p == "DNS" ? "1.1.1.1" : $"142.250.{_rnd.Next(10, 200)}.{_rnd.Next(1, 250)}",
                    Protocol = p, ProtocolColor = color,
                    Length = _rnd.Next(50, 1500).ToString(),
                    Info = p == "DNS" ? "Standard query A google.com" : $"Application Data ({(_processFilter != "All" ? _processFilter : "System")})"
                };

                // Each packet goes in at index 0, so the last packet of a batch ends up on top.
                _allPackets.Insert(0, log); // Newest at top
            }

            // Memory Management: Keep buffer larger than view
            if (_allPackets.Count > 1000) _allPackets.RemoveRange(1000, _allPackets.Count - 1000);
            
            SyncUI();
        }

        private void SyncUI()
        {
            // Protocol and Info are lower-cased before matching, but Source and Destination are
            // compared as written. For example, "tls" matches "TLSv1.3".
            string query = _userFilter.ToLowerInvariant();
            var filtered = string.IsNullOrWhiteSpace(query) 
                ? _allPackets.Take(MaxVisibleItems).ToList() 
                : _allPackets.Where(p => p.Protocol.ToLowerInvariant().Contains(query) || 
                                         p.Source.Contains(query) || 
                                         p.Destination.Contains(query) ||
                                         p.Info.ToLowerInvariant().Contains(query))
                             .Take(MaxVisibleItems).ToList();

            // Existing rows are updated in place, and only missing rows are added as clones. For
            // example, with 60 rows shown and 40 matches, rows 0–39 are refreshed and the loop
            // below removes the other 20 from the end.
            for (int i = 0; i < filtered.Count; i++)
            {
                if (i < FilteredPackets.Count)
                    FilteredPackets[i].UpdateFrom(filtered[i]);
                else
                    FilteredPackets.Add(filtered[i].Clone());
            }

            while (FilteredPackets.Count > filtered.Count)
                FilteredPackets.RemoveAt(FilteredPackets.Count - 1);
        }

        private void FilterBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The filter is applied at once, so it also works on the buffer while paused.
            _userFilter = FilterBox.Text;
            SyncUI();
        }

        private void PlayPauseButton_Click(object sender, RoutedEventArgs e)
        {
            // This only flips the flag that `AddSimulatedPacketBatch` checks; the timer itself is
            // untouched.
            _isPaused = !_isPaused;
            PlayPauseText.Text = _isPaused ? "Fortsetzen" : "Pause";
            PlayPauseIcon.Glyph = _isPaused ? "\uE768" : "\uE769";
        }
    }
}
