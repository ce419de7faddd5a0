/*
 * Builds one on-screen node per network adapter from the interface stats, attaches that adapter's
 * active connections, and writes the totals into three bound strings. Page_Loaded runs one refresh
 * at once, then starts a repeating timer at the configured interval that repeats it; Page_Unloaded
 * stops that timer. Nodes are matched by adapter name, so the same node objects are reused across
 * ticks, and a node is dropped once its adapter no longer appears in the stats.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NetzDesk.Services;

namespace NetzDesk
{
    public sealed partial class TopologyPage : Page, INotifyPropertyChanged
    {
        public ObservableCollection<TopologyInterfaceNode> Interfaces { get; set; } = new ObservableCollection<TopologyInterfaceNode>();

        private Microsoft.UI.Dispatching.DispatcherQueueTimer? _timer;

        private string _statsNodes = "0";
        public string StatsNodes { get => _statsNodes; set { _statsNodes = value; OnPropertyChanged(nameof(StatsNodes)); } }
        private string _statsConnections = "0";
        public string StatsConnections { get => _statsConnections; set { _statsConnections = value; OnPropertyChanged(nameof(StatsConnections)); } }
        private string _statsRemotes = "0";
        public string StatsRemotes { get => _statsRemotes; set { _statsRemotes = value; OnPropertyChanged(nameof(StatsRemotes)); } }

        public event PropertyChangedEventHandler? PropertyChanged;
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public TopologyPage()
        {
            InitializeComponent();
            this.Loaded += Page_Loaded;
            this.Unloaded += Page_Unloaded;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateTopologyData();

            // The timer comes from the page's own dispatcher queue, so each tick runs on the UI
            // thread that owns the bound collections.
            _timer = this.DispatcherQueue.CreateTimer();
            _timer.Interval = TimeSpan.FromMilliseconds(SettingsManager.Instance.GetUpdateInterval());
            _timer.IsRepeating = true;
            _timer.Tick += (s, args) => UpdateTopologyData();
            _timer.Start();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _timer?.Stop();
        }

        private void UpdateTopologyData()
        {
            var stats = NetworkService.Instance.GetInterfaceStats();
            var connections = NetworkService.Instance.GetActiveConnections(0);

            var connByLocal = connections.GroupBy(c => c.LocalAddress.Split(':')[0]).ToDictionary(g => g.Key, g => g.ToList());

            int totalRemotesCount = 0;
            int totalConnectionsCount = connections.Count;

            foreach (var stat in stats)
            {
                var activeIface = Interfaces.FirstOrDefault(i => i.Name == stat.Name);
                if (activeIface == null)
                {
                    activeIface = new TopologyInterfaceNode { Name = stat.Name };
                    Interfaces.Add(activeIface);
                }

                // Any status other than exactly "UP" gets the dimmed colors.
                bool isUp = stat.Status == "UP";
                activeIface.BorderColor = isUp ? "#445566" : "#223344";
                activeIface.NameColor = isUp ? "DeepSkyBlue" : "Gray";
                activeIface.TextColor = isUp ? "White" : "Gray";

                activeIface.IP = stat.IPAddress;
                activeIface.InterfaceInfo = $"Status: {stat.Status} | Gesamt RX: {stat.RxTotal} | TX: {stat.TxTotal}";
                activeIface.RxRate = "RX: " + stat.RxRate;
                activeIface.RateRxColor = stat.RawRxRate > 0 ? "YellowGreen" : "Gray";
                activeIface.TxRate = "TX: " + stat.TxRate;
                activeIface.RateTxColor = stat.RawTxRate > 0 ? "Orange" : "Gray";

                // An adapter with no matching connections gets an empty list, which clears the
                // remotes it showed before.
                var iConns = connByLocal.ContainsKey(stat.IPAddress) ? connByLocal[stat.IPAddress] : new System.Collections.Generic.List<NetworkConnection>();
                // Only the first 15 connections are displayed, but the host count below uses all
                // of them.
                var remoteNodes = iConns.Take(15).Select(c => new TopologyRemoteNode
                {
                    ConnectionLine = "---►",
                    IP = c.RemoteAddress,
                    Details = $"[{c.Protocol}] {c.State} | {c.ProcessName} (PID: {c.PID})"
                }).ToList();
                
                totalRemotesCount += iConns.Select(r => r.RemoteAddress.Split(':')[0]).Distinct().Count();

                activeIface.UpdateRemotes(remoteNodes);
            }

            // Walks backwards so that RemoveAt does not shift the indices still to be visited.
            for (int i = Interfaces.Count - 1; i >= 0; i--)
            {
                if (!stats.Any(s => s.Name == Interfaces[i].Name))
                {
                    Interfaces.RemoveAt(i);
                }
            }

            // Adapters shown, then distinct remote hosts, for example "3 / 12".
            StatsNodes = $"{Interfaces.Count} / {totalRemotesCount}";
            // Counts every connection, including those whose local address matched no adapter.
            StatsConnections = totalConnectionsCount.ToString();
            StatsRemotes = totalRemotesCount.ToString();
        }
    }
}
