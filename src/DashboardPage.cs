/*
 * Polls network state on a dispatcher timer and pushes it to the page through OneWay x:Bind
 * bindings. Each tick rebuilds the adapter list, the connection list and both bar graphs from the
 * network service. It then pings the gateway and the DNS target and appends one heatmap cell for
 * each. The gateway address is resolved once in the constructor. The timer is created on Loaded
 * and stopped on Unloaded, and the length of the bar history follows the width of the download
 * graph.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using NetzDesk.Services;

namespace NetzDesk
{
    public sealed partial class DashboardPage : Page, INotifyPropertyChanged
    {
        /// <summary>
        /// Fixed cap on heatmap cells per target; unlike the bar history it does not follow the
        /// page width.
        /// </summary>
        private const int MaxHeatmapPoints = 30;
        /// <summary>
        /// Null until the first Loaded, which is why Page_Unloaded stops it with a null check.
        /// </summary>
        private DispatcherQueueTimer _timer;

        /// <summary>
        /// Setters raise PropertyChanged on every assignment, even with an unchanged value, which
        /// is what refreshes the OneWay bindings.
        /// </summary>
        public string CurrentRxRate { get => _currentRxRate; set { _currentRxRate = value; OnPropertyChanged(nameof(CurrentRxRate)); } }
        public string CurrentTxRate { get => _currentTxRate; set { _currentTxRate = value; OnPropertyChanged(nameof(CurrentTxRate)); } }

        public string GwIp { get => _gwIp; set { _gwIp = value; OnPropertyChanged(nameof(GwIp)); } }
        public string GwLatency { get => _gwLatency; set { _gwLatency = value; OnPropertyChanged(nameof(GwLatency)); } }
        public string GwLoss { get => _gwLoss; set { _gwLoss = value; OnPropertyChanged(nameof(GwLoss)); } }
        public string GwStatusColor { get => _gwStatusColor; set { _gwStatusColor = value; OnPropertyChanged(nameof(GwStatusColor)); } }

        public string DnsIp { get => _dnsIp; set { _dnsIp = value; OnPropertyChanged(nameof(DnsIp)); } }
        public string DnsLatency { get => _dnsLatency; set { _dnsLatency = value; OnPropertyChanged(nameof(DnsLatency)); } }
        public string DnsLoss { get => _dnsLoss; set { _dnsLoss = value; OnPropertyChanged(nameof(DnsLoss)); } }
        public string DnsStatusColor { get => _dnsStatusColor; set { _dnsStatusColor = value; OnPropertyChanged(nameof(DnsStatusColor)); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public ObservableCollection<NetworkInterfaceStat> Interfaces { get; set; } = new ObservableCollection<NetworkInterfaceStat>();
        public ObservableCollection<NetworkConnection> TopConnections { get; set; } = new ObservableCollection<NetworkConnection>();
        public ObservableCollection<TrafficDataPoint> RxHistory { get; set; } = new ObservableCollection<TrafficDataPoint>();
        public ObservableCollection<TrafficDataPoint> TxHistory { get; set; } = new ObservableCollection<TrafficDataPoint>();

        /// <summary>
        /// Raw bytes-per-second samples, oldest first; the bound graph collections are rebuilt from
        /// these because bar heights depend on the current maximum.
        /// </summary>
        private List<double> _rawRxHistory = new List<double>();
        private List<double> _rawTxHistory = new List<double>();
        /// <summary>
        /// Stays 60 until the download graph reports a usable width.
        /// </summary>
        private int _maxHistoryPoints = 60;

        private string _currentRxRate = "0 B/s";
        private string _currentTxRate = "0 B/s";
        /// <summary>
        /// This placeholder and "Nicht gefunden" are compared literally in UpdateHealthAsync to
        /// skip the gateway ping, so renaming either must be mirrored there.
        /// </summary>
        private string _gwIp = "Sucht...";
        private string _gwLatency = "- ms";
        private string _gwLoss = "0% loss";
        private string _gwStatusColor = "Gray";
        private string _dnsIp = "1.1.1.1";
        private string _dnsLatency = "- ms";
        private string _dnsLoss = "0% loss";
        private string _dnsStatusColor = "Gray";

        public ObservableCollection<HeatmapDataPoint> GwHeatmap { get; set; } = new ObservableCollection<HeatmapDataPoint>();
        public ObservableCollection<HeatmapDataPoint> DnsHeatmap { get; set; } = new ObservableCollection<HeatmapDataPoint>();

        public DashboardPage()
        {
            InitializeComponent();
            Loaded += Page_Loaded;
            Unloaded += Page_Unloaded;
            // Runs once per page instance; every later gateway ping uses whatever this leaves in
            // GwIp.
            DetectGateway();
        }



        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Traffic lists fill at once, but pings start only on the first tick, so the health
            // cards show placeholders for one interval.
            UpdateData();
            
            _timer = DispatcherQueue.CreateTimer();
            // The setting is read as milliseconds and only here, so a changed interval takes
            // effect on the next Loaded.
            _timer.Interval = TimeSpan.FromMilliseconds(SettingsManager.Instance.GetUpdateInterval());
            _timer.IsRepeating = true;
            _timer.Tick += (s, args) => 
            {
                UpdateData();
                // The tick returns without waiting for the pings.
                _ = UpdateHealthAsync();
            };
            _timer.Start();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _timer?.Stop();
        }
        private void DetectGateway()
        {
            try
            {
                // Takes the first gateway of the first adapter that is up; adapters without
                // gateways add nothing to SelectMany.
                var gw = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up)
                    .SelectMany(n => n.GetIPProperties().GatewayAddresses)
                    .FirstOrDefault();
                
                // If enumeration throws, the empty catch leaves GwIp at "Sucht...", which also
                // suppresses the gateway ping.
                if (gw != null)
                {
                    GwIp = gw.Address.ToString();
                }
                else
                {
                    GwIp = "Nicht gefunden";
                }
            }
            catch { /* Ignore */ }
        }

        private void UpdateData()
        {
            // Update Interfaces
            var stats = NetworkService.Instance.GetInterfaceStats();
            // Clearing and re-adding rebuilds the item templates, whose one-time x:Bind bindings
            // would otherwise keep old values.
            Interfaces.Clear();
            
            double totalRx = 0;
            double totalTx = 0;

            foreach (var stat in stats)
            {
                // Only the exact text "UP" counts as active; any other status is shown grey.
                stat.StatusColor = stat.Status == "UP" ? "YellowGreen" : "Gray";
                Interfaces.Add(stat);
                // Totals sum every adapter the service returns, whatever its status.
                totalRx += stat.RawRxRate;
                totalTx += stat.RawTxRate;
            }

            UpdateSparklines(totalRx, totalTx);

            // Update Top Connections
            var connections = NetworkService.Instance.GetActiveConnections(6);
            // Same clear-and-refill as the adapter list; the service is asked with a limit
            // argument of 6.
            TopConnections.Clear();
            foreach (var conn in connections)
            {
                TopConnections.Add(conn);
            }
        }
        private void UpdateSparklines(double rxRaw, double txRaw)
        {
            CurrentRxRate = FormatBytes(rxRaw) + "/s";
            CurrentTxRate = FormatBytes(txRaw) + "/s";

            _rawRxHistory.Add(rxRaw);
            _rawTxHistory.Add(txRaw);

            // Limitiere die Anzahl der Balken
            while (_rawRxHistory.Count > _maxHistoryPoints)
            {
                // A loop rather than one removal, because a resize can lower the limit by many
                // points at once, for example from 75 to 40 drops the 35 oldest samples.
                _rawRxHistory.RemoveAt(0);
            }
            while (_rawTxHistory.Count > _maxHistoryPoints)
            {
                _rawTxHistory.RemoveAt(0);
            }

            // Both lists are non-empty here because a sample was just added, so Max cannot throw.
            double maxRx = _rawRxHistory.Max();
            double maxTx = _rawTxHistory.Max();

            // With an all-zero window this avoids dividing by zero; every bar then falls to the 2
            // px floor.
            if (maxRx == 0) maxRx = 1;
            if (maxTx == 0) maxTx = 1;

            double graphHeight = 120; // Height of the graph space

            // Heights are relative to the window's own peak, so all bars rescale each tick: with a
            // peak of 2000 B/s, a 500 B/s sample is 500/2000 × 120 = 30 px.
            RxHistory.Clear();
            foreach (var val in _rawRxHistory)
            {
                // Skaliere basierend auf dem Maximum (100% = 120px)
                double height = (val / maxRx) * graphHeight;

                RxHistory.Add(new TrafficDataPoint 
                { 
                    Height = Math.Max(height, 2), // Minimum 2px height for visibility
                    TooltipText = FormatBytes(val) + "/s"
                });
            }

            TxHistory.Clear();
            foreach (var val in _rawTxHistory)
            {
                double height = (val / maxTx) * graphHeight;

                TxHistory.Add(new TrafficDataPoint 
                { 
                    Height = Math.Max(height, 2), 
                    TooltipText = FormatBytes(val) + "/s"
                });
            }
        }

        private void GraphContainer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Holt 8 Pixel Platz pro Balken für mehr Historie
            int newMaxPoints = (int)(e.NewSize.Width / 8); 
            // Hooked only to the download graph but applied to both histories, at 8 px per bar: a
            // width of 600 gives 75 points. Widths up to 87 give 10 or fewer and are ignored, and
            // a new limit applies on the next update.
            if (newMaxPoints > 10) _maxHistoryPoints = newMaxPoints;
        }

        /// <summary>
        /// Divides by 1024 until below 1024 or at TB: 1536 gives "1.5 KB". Negatives become "0.0
        /// B", and anything past TB stays in TB.
        /// </summary>
        private string FormatBytes(double bytes)
        {
            if (bytes < 0) bytes = 0;
            string[] Suffix = { "B", "KB", "MB", "GB", "TB" };
            int i = 0;
            while (bytes >= 1024 && i < Suffix.Length - 1)
            {
                bytes /= 1024;
                i++;
            }
            return $"{bytes:0.0} {Suffix[i]}";
        }

        /// <summary>
        /// Pings the gateway, then the DNS target, with one Ping object. A Ping runs one request at
        /// a time, so the two awaits must stay sequential.
        /// </summary>
        private async Task UpdateHealthAsync()
        {
            using Ping pingSender = new Ping();
            
            // Gateway Ping
            string gwColor = "Gray";
            string gwTooltip = "Timeout";

            // When skipped, latency and loss texts keep their previous values and the heatmap cell
            // is grey with the tooltip "Timeout".
            if (GwIp != "Nicht gefunden" && GwIp != "Sucht...")
            {
                try
                {
                    // 800 ms timeout per ping; loss is 0% or 100% because it reflects this single
                    // reply only.
                    var reply = await pingSender.SendPingAsync(GwIp, 800);
                    if (reply.Status == IPStatus.Success)
                    {
                        GwLatency = $"{reply.RoundtripTime}ms";
                        GwLoss = "0% loss";
                        // Under 50 ms is YellowGreen and under 150 ms is Orange, otherwise Red: 50
                        // ms is Orange and 150 ms is Red.
                        gwColor = reply.RoundtripTime < 50 ? "YellowGreen" : reply.RoundtripTime < 150 ? "Orange" : "Red";
                        gwTooltip = $"{reply.RoundtripTime} ms";
                    }
                    else
                    {
                        // A non-success status and an exception give the same display; the tooltip
                        // stays "Timeout".
                        GwLatency = "Err";
                        GwLoss = "100% loss";
                        gwColor = "Red";
                    }
                }
                catch
                {
                    GwLatency = "Err";
                    GwLoss = "100% loss";
                    gwColor = "Red";
                }
            }
            GwStatusColor = gwColor;

            // DNS Ping
            string dnsColor = "Gray";
            string dnsTooltip = "Timeout";
            try
            {
                var reply = await pingSender.SendPingAsync(DnsIp, 800);
                if (reply.Status == IPStatus.Success)
                {
                    DnsLatency = $"{reply.RoundtripTime}ms";
                    DnsLoss = "0% loss";
                    dnsColor = reply.RoundtripTime < 50 ? "YellowGreen" : reply.RoundtripTime < 150 ? "Orange" : "Red";
                    dnsTooltip = $"{reply.RoundtripTime} ms";
                }
                else
                {
                    DnsLatency = "Err";
                    DnsLoss = "100% loss";
                    dnsColor = "Red";
                }
            }
            catch
            {
                DnsLatency = "Err";
                DnsLoss = "100% loss";
                dnsColor = "Red";
            }
            DnsStatusColor = dnsColor;

            // Heatmaps im UI-Thread aktualisieren
            DispatcherQueue.TryEnqueue(() =>
            {
                // Removing before adding keeps each heatmap at 30 cells, dropping the oldest.
                if (GwHeatmap.Count >= MaxHeatmapPoints) GwHeatmap.RemoveAt(0);
                GwHeatmap.Add(new HeatmapDataPoint { Color = gwColor, TooltipText = gwTooltip });

                if (DnsHeatmap.Count >= MaxHeatmapPoints) DnsHeatmap.RemoveAt(0);
                DnsHeatmap.Add(new HeatmapDataPoint { Color = dnsColor, TooltipText = dnsTooltip });
            });
        }
    }
}
