/*
 * Pings one host repeatedly and shows each reply as a row and running totals as bound strings. A
 * click on the button, or Enter in the target box, reads the bound text fields and clamps them. It
 * then clears the previous results and awaits RunPingRoutineAsync, which resolves the address and
 * sends one echo per loop pass. The loop keeps its counters in private fields, while AddLogEntry
 * and UpdateSummary queue work on the page's DispatcherQueue to add rows and turn those counters
 * into display text. The _isRunning flag and the current CancellationTokenSource let the same
 * button, or unloading the page, stop a run.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace NetzDesk
{
    public sealed partial class IcmpPage : Page, INotifyPropertyChanged
    {
        #region Properties for XAML Binding

        private string _targetHost = "";
        /// <summary>
        /// Every setter raises PropertyChanged on each set, even when the value is unchanged, so
        /// OneWay bindings in the page always refresh.
        /// </summary>
        public string TargetHost
        {
            get => _targetHost;
            set { _targetHost = value; OnPropertyChanged(nameof(TargetHost)); }
        }

        private string _packetSize = "32";
        /// <summary>
        /// Packet size and count stay strings because they are bound to TextBoxes; they are parsed
        /// only when a run starts, where bad text falls back to defaults.
        /// </summary>
        public string PacketSize
        {
            get => _packetSize;
            set { _packetSize = value; OnPropertyChanged(nameof(PacketSize)); }
        }

        private string _pingCount = "4";
        public string PingCount
        {
            get => _pingCount;
            set { _pingCount = value; OnPropertyChanged(nameof(PingCount)); }
        }

        private string _selectedProtocol = "Automatisch";
        /// <summary>
        /// Must match one of the ComboBox strings exactly: RunPingRoutineAsync compares against the
        /// two "erzwingen" texts, and any other value takes the first DNS address.
        /// </summary>
        public string SelectedProtocol
        {
            get => _selectedProtocol;
            set { _selectedProtocol = value; OnPropertyChanged(nameof(SelectedProtocol)); }
        }

        private bool _dontFragment = false;
        public bool DontFragment
        {
            get => _dontFragment;
            set { _dontFragment = value; OnPropertyChanged(nameof(DontFragment)); }
        }

        /// <summary>
        /// Cleared at the start of each run and filled only through AddLogEntry on the dispatcher.
        /// </summary>
        public ObservableCollection<PingResultItem> PingResults { get; set; } = new();

        private string _statsSent = "0";
        public string StatsSent
        {
            get => _statsSent;
            set { _statsSent = value; OnPropertyChanged(nameof(StatsSent)); }
        }

        private string _statsReceived = "0";
        public string StatsReceived
        {
            get => _statsReceived;
            set { _statsReceived = value; OnPropertyChanged(nameof(StatsReceived)); }
        }

        private string _statsLoss = "0 (0%)";
        public string StatsLoss
        {
            get => _statsLoss;
            set { _statsLoss = value; OnPropertyChanged(nameof(StatsLoss)); }
        }

        private string _lossColor = "White";
        /// <summary>
        /// Holds a colour name that the Foreground binding turns into a brush.
        /// </summary>
        public string LossColor
        {
            get => _lossColor;
            set { _lossColor = value; OnPropertyChanged(nameof(LossColor)); }
        }

        private string _statsMin = "0ms";
        public string StatsMin
        {
            get => _statsMin;
            set { _statsMin = value; OnPropertyChanged(nameof(StatsMin)); }
        }

        private string _statsMax = "0ms";
        public string StatsMax
        {
            get => _statsMax;
            set { _statsMax = value; OnPropertyChanged(nameof(StatsMax)); }
        }

        private string _statsAvg = "0ms";
        public string StatsAvg
        {
            get => _statsAvg;
            set { _statsAvg = value; OnPropertyChanged(nameof(StatsAvg)); }
        }

        #endregion

        /// <summary>
        /// Decides whether a button click starts or stops a run; SetUiState and Page_Unloaded set
        /// it.
        /// </summary>
        private bool _isRunning = false;
        private CancellationTokenSource? _cts;

        /// <summary>
        /// Running totals written by the ping loop and read by UpdateSummary. _minTime starts at
        /// long.MaxValue so that the first reply always becomes the minimum.
        /// </summary>
        private long _totalTime = 0;
        private long _minTime = long.MaxValue;
        private long _maxTime = 0;
        private int _sentPackets = 0;
        private int _receivedPackets = 0;

        public event PropertyChangedEventHandler? PropertyChanged;

        public IcmpPage()
        {
            this.InitializeComponent();
            // Cancelling on unload stops the loop at its next check or pause, so pinging does not
            // go on after the page is left.
            this.Unloaded += Page_Unloaded;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _cts?.Cancel();
            _isRunning = false;
        }

        private void TargetInput_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Enter)
            {
                // Copies the text first so the run uses what was typed even if the TwoWay binding
                // has not yet written it back; Enter during a run stops it, like a click.
                TargetHost = TargetInput.Text;
                PingBtn_Click(sender, null!);
            }
        }

        private async void PingBtn_Click(object sender, RoutedEventArgs? e)
        {
            // A click during a run cancels the token and flips the button at once; the earlier
            // awaited call then ends through its own finally.
            if (_isRunning)
            {
                _cts?.Cancel();
                SetUiState(false);
                return;
            }

            string host = TargetHost;
            if (string.IsNullOrWhiteSpace(host))
                return;

            // Examples: "abc" gives 32, "0" gives 1 and "70000" gives 65500.
            if (!int.TryParse(PacketSize, out int bufferSize)) bufferSize = 32;
            if (bufferSize < 1) bufferSize = 1;
            if (bufferSize > 65500) bufferSize = 65500; // ICMP max limit practically

            // "abc" gives 4; a negative count such as "-3" becomes 0, which the loop treats as
            // endless.
            if (!int.TryParse(PingCount, out int maxCount)) maxCount = 4;
            if (maxCount < 0) maxCount = 0; // 0 = endless

            ResetStats();
            PingResults.Clear();
            SetUiState(true);

            // Each run gets a new source; a stop click and Page_Unloaded cancel whichever one is
            // current.
            var cts = _cts = new CancellationTokenSource();

            try
            {
                await RunPingRoutineAsync(host, bufferSize, maxCount, SelectedProtocol, DontFragment, _cts.Token);
            }
            catch (OperationCanceledException)
            {
                AddLogEntry("-", "-", "-", "-", "-", "Vorgang durch Benutzer abgebrochen.", "Orange");
            }
            catch (Exception ex)
            {
                // Every other failure, including the two resolution messages thrown by
                // RunPingRoutineAsync, becomes one red row with "-" in the data columns.
                AddLogEntry("-", "-", "-", "-", "-", "Fehler: " + ex.Message, "Red");
            }
            finally
            {
                // Resets the button however the run ended, unless a newer run has started since.
                if (_cts == cts) SetUiState(false);
            }
        }

        private void SetUiState(bool isRunning)
        {
            _isRunning = isRunning;
            PingBtnText.Text = isRunning ? "Stoppen" : "Ping Starten";
            PingBtnIcon.Glyph = isRunning ? "\uE71A" : "\uE768"; // Stop : Play
        }

        private void ResetStats()
        {
            // _minTime goes back to its sentinel and the bound strings go back to their initial
            // values, so one run's totals never mix with the next.
            _totalTime = 0;
            _minTime = long.MaxValue;
            _maxTime = 0;
            _sentPackets = 0;
            _receivedPackets = 0;

            StatsSent = "0";
            StatsReceived = "0";
            StatsLoss = "0 (0%)";
            LossColor = "White";
            StatsMin = "0ms";
            StatsMax = "0ms";
            StatsAvg = "0ms";
        }

        private async Task RunPingRoutineAsync(string host, int bufferSize, int maxCount, string protocolPref, bool dontFrag, CancellationToken token)
        {
            IPAddress? targetAddress = null;

            try
            {
                // A literal address is used as given, so the protocol choice only filters names
                // resolved through DNS. For example, "::1" with "IPv4 erzwingen" still pings over
                // IPv6.
                if (IPAddress.TryParse(host, out var parsedIp))
                {
                    targetAddress = parsedIp;
                }
                else
                {
                    var addresses = await Dns.GetHostAddressesAsync(host);

                    // FirstOrDefault yields null when no address of the chosen family exists,
                    // which leads to the exception below.
                    if (protocolPref == "IPv4 erzwingen")
                        targetAddress = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                    else if (protocolPref == "IPv6 erzwingen")
                        targetAddress = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetworkV6);
                    else
                        targetAddress = addresses.FirstOrDefault();
                }
            }
            catch
            {
                // Any parse or DNS failure is replaced by this fixed message, and the original
                // exception's details are dropped.
                throw new Exception("Host konnte nicht aufgelöst werden.");
            }

            if (targetAddress == null)
                throw new Exception("Keine IP-Adresse für das gewählte Protokoll gefunden.");

            using var pingSender = new System.Net.NetworkInformation.Ping();

            // Outgoing packets carry TTL 128, and the DF flag comes from the toggle; the TTL shown
            // in each row is read from the reply instead.
            var options = new System.Net.NetworkInformation.PingOptions(128, dontFrag);

            // One random buffer is reused for every packet of the run.
            byte[] buffer = new byte[bufferSize];
            new Random().NextBytes(buffer);

            // 1-based sequence number for the Seq column. With maxCount 4 the loop sends ids 1 to
            // 4; with 0 it runs until cancelled.
            int currentId = 1;

            while (!token.IsCancellationRequested && (maxCount == 0 || currentId <= maxCount))
            {
                // Counted before sending, so a packet that fails or times out shows up as lost.
                _sentPackets++;
                StatsSent = _sentPackets.ToString();

                System.Net.NetworkInformation.PingReply reply;

                try
                {
                    // A 3000 ms timeout usually returns a reply with a TimedOut status rather than
                    // throwing, and the last branch lists that status by name.
                    reply = await pingSender.SendPingAsync(targetAddress, 3000, buffer, options);

                    // A reply that arrives after a stop is neither logged nor counted as received,
                    // although it was counted as sent.
                    if (token.IsCancellationRequested)
                        break;

                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        _receivedPackets++;
                        long roundTrip = reply.RoundtripTime;

                        _totalTime += roundTrip;
                        if (roundTrip < _minTime) _minTime = roundTrip;
                        if (roundTrip > _maxTime) _maxTime = roundTrip;

                        // Examples: 0 ms shows "<1 ms"; the colour is YellowGreen for 20 ms,
                        // Orange for 80 ms and Red for 200 ms.
                        string timeStr = roundTrip < 1 ? "<1 ms" : $"{roundTrip} ms";
                        string timeColor = roundTrip < 50 ? "YellowGreen" : (roundTrip < 150 ? "Orange" : "Red");

                        // Success rows show the host and status in white and colour the time by
                        // quality; TTL falls back to "-" when the reply carries no options.
                        AddLogEntry(
                            currentId.ToString(),
                            reply.Address.ToString(),
                            reply.Buffer.Length.ToString(),
                            timeStr,
                            reply.Options?.Ttl.ToString() ?? "-",
                            "Erfolgreich",
                            "White",
                            "White",
                            timeColor
                        );
                    }
                    else if (reply.Status == System.Net.NetworkInformation.IPStatus.PacketTooBig)
                    {
                        // There is no reply data here, so the row shows the target and the
                        // requested size.
                        AddLogEntry(currentId.ToString(), targetAddress.ToString(), bufferSize.ToString(), "*", "-", "Paket zu groß (DF-Bit gesetzt)", "Red");
                    }
                    else
                    {
                        AddLogEntry(currentId.ToString(), targetAddress.ToString(), bufferSize.ToString(), "*", "-", reply.Status.ToString(), "Red");
                    }
                }
                catch (Exception ex)
                {
                    if (token.IsCancellationRequested)
                        break;

                    // Ping wraps the underlying error in an outer exception, so the inner message
                    // is shown; without one, the row reads "Zeitüberschreitung".
                    AddLogEntry(currentId.ToString(), targetAddress.ToString(), bufferSize.ToString(), "*", "-", ex.InnerException?.Message ?? "Zeitüberschreitung", "Red");
                }

                // Runs after every packet, failures included, so the loss figure rises at once.
                UpdateSummary();

                if (maxCount == 0 || currentId < maxCount)
                {
                    // There is no pause after the last packet. ContinueWith absorbs the
                    // cancellation from Delay, so a stop ends the wait early without an exception,
                    // and the loop condition then exits.
                    await Task.Delay(1000, token).ContinueWith(_ => { }, TaskScheduler.Default);
                }

                currentId++;
            }
        }

        private void AddLogEntry(string seq, string replyFrom, string bytes, string time, string ttl, string status, string statusColor, string hostColor = "Gray", string timeColor = "Gray")
        {
            // Every argument is a finished string, so the queued row does not depend on loop state
            // that changes later.
            DispatcherQueue.TryEnqueue(() =>
            {
                var item = new PingResultItem
                {
                    Sequence = seq,
                    ReplyFrom = replyFrom,
                    Bytes = bytes,
                    TimeStr = time,
                    Ttl = ttl,
                    Status = status,
                    StatusColor = statusColor,
                    HostColor = hostColor,
                    TimeColor = timeColor
                };

                PingResults.Add(item);

                // Queued at low priority so that it runs after the new row is laid out, which
                // makes ScrollableHeight include the row and scrolls it into view.
                DispatcherQueue.TryEnqueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Low, () =>
                {
                    ResultsScrollViewer.UpdateLayout();
                    ResultsScrollViewer.ChangeView(null, ResultsScrollViewer.ScrollableHeight, null);
                });
            });
        }

        private void UpdateSummary()
        {
            // The fields are read when this callback runs, not when UpdateSummary is called.
            DispatcherQueue.TryEnqueue(() =>
            {
                StatsReceived = _receivedPackets.ToString();
                int lost = _sentPackets - _receivedPackets;
                // Truncated: 1 of 3 lost gives 33%, and 2 of 3 lost gives 66%.
                int lossPercent = _sentPackets > 0 ? (int)(((double)lost / _sentPackets) * 100) : 0;

                StatsLoss = $"{lost} ({lossPercent}%)";
                // 0% is YellowGreen, 1–50% is Orange, and above 50% is Red.
                LossColor = (lossPercent == 0) ? "YellowGreen" : (lossPercent > 50 ? "Red" : "Orange");

                // With no replies, the "0ms" texts from ResetStats stay, so the long.MaxValue
                // sentinel is never shown.
                if (_receivedPackets > 0)
                {
                    StatsMin = $"{_minTime}ms";
                    StatsMax = $"{_maxTime}ms";
                    // Math.Round rounds halves to even: a total of 25 ms over 2 replies is 12.5,
                    // shown as 12ms.
                    StatsAvg = $"{Math.Round((double)_totalTime / _receivedPackets)}ms";
                }
            });
        }
    }
}
