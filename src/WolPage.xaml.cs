/*
 * Wakes a computer by Wake-on-LAN from an IP address and an optional MAC. The input handlers start
 * ExecuteWakeRoutineAsync, which checks the IP, fills in a missing MAC from the arp -a output,
 * parses it into six bytes, broadcasts the magic packet and then starts a ping loop without
 * awaiting it. IsActionRunning, set only through SetUiState, drives the progress ring and turns
 * the wake button into a cancel button. The click handler and the ping loop share _isPinging,
 * which is how a cancel reaches the loop. All progress messages go through Log, which queues
 * entries onto the UI dispatcher.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Windows.System;

namespace NetzDesk
{
    public sealed partial class WolPage : Page, INotifyPropertyChanged
    {
        private string _targetIp = "";
        /// <summary>
        /// Each setter raises PropertyChanged on every assignment, even when the value is
        /// unchanged, so the x:Bind bindings always refresh.
        /// </summary>
        public string TargetIp { get => _targetIp; set { _targetIp = value; OnPropertyChanged(); } }

        private string _targetMac = "";
        public string TargetMac { get => _targetMac; set { _targetMac = value; OnPropertyChanged(); } }

        private bool _isActionRunning = false;
        public bool IsActionRunning { get => _isActionRunning; set { _isActionRunning = value; OnPropertyChanged(); } }

        /// <summary>
        /// Cleared at the start of each valid run and filled only through Log.
        /// </summary>
        public ObservableCollection<WolLogEntry> LogEntries { get; set; } = new();

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public WolPage()
        {
            this.InitializeComponent();
            Log("Bereit. Bitte IP-Adresse (und optional MAC-Adresse) eingeben.", "White");
        }

        private void Input_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Enter)
            {
                // A TwoWay x:Bind on TextBox.Text updates the source only when the box loses
                // focus, so the text is copied by hand here; without this, pressing Enter would
                // use the previous values.
                TargetIp = IpInput.Text;
                TargetMac = MacInput.Text;
                _ = ExecuteWakeRoutineAsync();
            }
        }

        private void WakeBtn_Click(object sender, RoutedEventArgs e)
        {
            // While a run is active the button acts as cancel. Clearing _isPinging makes the ping
            // loop stop at its next check without logging a timeout, and the UI is reset at once.
            if (IsActionRunning)
            {
                _isPinging = false;
                Log("Vorgang durch Benutzer abgebrochen.", "Orange");
                SetUiState(false);
                return;
            }
            _ = ExecuteWakeRoutineAsync();
        }

        private async Task ExecuteWakeRoutineAsync()
        {
            // These early exits come before the log is cleared and the UI is locked, so an invalid
            // IP only appends an error to the existing log.
            if (string.IsNullOrWhiteSpace(TargetIp))
            {
                Log("Fehler: Es muss eine Ziel IP-Adresse eingegeben werden.", "Red");
                return;
            }

            if (!IPAddress.TryParse(TargetIp, out var ipAddress))
            {
                Log("Fehler: Ungültiges IP-Format.", "Red");
                return;
            }

            // From here every exit path must call SetUiState(false), either directly or through
            // the ping monitor, or the button stays in cancel mode.
            SetUiState(true);
            LogEntries.Clear();
            Log("Starte Wake-Vorgang für IP: " + TargetIp, "DeepSkyBlue");

            string macToUse = TargetMac;

            // 1. MAC auflösen, falls keine eingegeben wurde
            if (string.IsNullOrWhiteSpace(macToUse))
            {
                Log("MAC-Adresse nicht angegeben. Versuche automatische Auflösung via ARP-Cache...", "Gray");
                macToUse = await ResolveMacFromIpAsync(TargetIp);

                if (string.IsNullOrEmpty(macToUse))
                {
                    Log("Fehler: Gerät ist nicht im ARP-Cache. Wenn das Gerät schon lange offline ist, muss die MAC manuell eingegeben werden.", "Red");
                    SetUiState(false);
                    return;
                }
                // Writing the value back fills the MAC box through the TwoWay binding, so a
                // repeated run skips the ARP lookup.
                TargetMac = macToUse;
                Log("Erfolgreich aufgelöst: MAC = " + macToUse, "YellowGreen");
            }

            // 2. MAC-Format prüfen & parsen
            var macBytes = ParseMacAddress(macToUse);
            if (macBytes == null)
            {
                Log("Fehler: Ungültiges MAC-Format (" + macToUse + "). Bitte nutze das Format XX:XX:XX:XX:XX:XX", "Red");
                SetUiState(false);
                return;
            }

            // 3. Magic Packet senden (Port 7 & 9 Broadcast)
            try
            {
                // After a successful send the method returns as soon as the ping monitor starts.
                // The UI stays in the running state until the monitor finishes or the user
                // cancels.
                await SendMagicPacketAsync(macBytes);
                Log("Magic Packet (WoL) wurde erfolgreich als Broadcast (Port 7 & 9) gesendet.", "Orange");
            }
            catch (Exception ex)
            {
                Log("Netzwerkfehler beim Senden des Magic Packets: " + ex.Message, "Red");
                SetUiState(false);
                return;
            }

            // 4. Pingcheck nach Aufbau starten
            // Pingen ist asynchron und wartet auf Antwort
            _ = StartPingMonitorAsync(TargetIp);
        }

        private async Task SendMagicPacketAsync(byte[] macBytes)
        {
            // The packet is 102 bytes: six 0xFF bytes followed by the six-byte MAC repeated 16
            // times.
            byte[] packet = new byte[102];
            // 6x 0xFF am Anfang
            for (int i = 0; i < 6; i++) packet[i] = 0xFF;
            // 16x MAC wiederholt
            for (int i = 1; i <= 16; i++)
            {
                // i = 1 writes offsets 6 to 11 and i = 16 writes offsets 96 to 101, which fills
                // the buffer exactly. macBytes needs six bytes, which ParseMacAddress always
                // returns.
                Array.Copy(macBytes, 0, packet, i * 6, 6);
            }

            using var udpClient = new UdpClient();
            // Sending to the limited broadcast address fails unless broadcast is enabled on the
            // socket.
            udpClient.EnableBroadcast = true;

            // The same packet goes to UDP ports 9 and 7. A failure on either throws to the caller,
            // which logs it and resets the UI.
            await udpClient.SendAsync(packet, packet.Length, new IPEndPoint(IPAddress.Broadcast, 9));
            await udpClient.SendAsync(packet, packet.Length, new IPEndPoint(IPAddress.Broadcast, 7));
        }

        /// <summary>
        /// Serves as the cancel signal shared with WakeBtn_Click. The loop itself clears it on
        /// success or timeout.
        /// </summary>
        private bool _isPinging = false;
        // Counts the monitors started, so one left over from a cancelled run stops.
        private int _pingRun;
        private async Task StartPingMonitorAsync(string ip)
        {
            _isPinging = true;
            int run = ++_pingRun;
            Log("Warte auf Bootvorgang... Prüfe Erreichbarkeit von " + ip + " (Timeout in 60s)", "Gray");
            
            using var ping = new Ping();
            // The loop counts attempts, not elapsed time. Each attempt waits up to 1000 ms for a
            // reply and then 1000 ms more, so a run with no reply lasts at least 60 seconds.
            int maxAttempts = 60; // 60 Sekunden Timeout
            int attempts = 0;

            while (attempts < maxAttempts && _isPinging && run == _pingRun)
            {
                try
                {
                    // A reply with a non-success status, such as a timeout, does not throw; it
                    // simply moves on to the next attempt.
                    var reply = await ping.SendPingAsync(ip, 1000);
                    if (reply.Status == IPStatus.Success && run == _pingRun)
                    {
                        Log($"Erfolg! Das Gerät {ip} hat geantwortet und ist nun ONLINE (Ping: {reply.RoundtripTime}ms).", "YellowGreen");
                        _isPinging = false;
                        SetUiState(false);
                        return;
                    }
                }
                catch { } // Ignoriere Timeouts der einzelnen Pings

                attempts++;
                await Task.Delay(1000);
            }

            // The flag is still true only if the attempts ran out. After a cancel it is already
            // false, and the click handler has already logged and reset the UI.
            if (_isPinging && run == _pingRun)
            {
                Log($"Zeitüberschreitung: Das Gerät {ip} hat nach 60 Sekunden nicht auf Pings reagiert.", "Orange");
                _isPinging = false;
                SetUiState(false);
            }
        }

        private async Task<string?> ResolveMacFromIpAsync(string ip)
        {
            try
            {
                // The ping's result is ignored; it only prompts the system to send an ARP request
                // so the cache holds an entry for the address.
                using var p = new Ping();
                await p.SendPingAsync(ip, 500);
            }
            catch { } // Versuche Ping zum Auffüllen des ARPs anzustoßen

            using var proc = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "arp",
                    Arguments = "-a",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };

            proc.Start();
            // Standard output is read to the end before waiting for exit, so a full pipe buffer
            // cannot stall the child process.
            string output = await proc.StandardOutput.ReadToEndAsync();
            await proc.WaitForExitAsync();

            var lines = output.Split('\n');
            foreach (var line in lines)
            {
                if (line.Contains(ip))
                {
                    var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2 && parts[0] == ip)
                    {
                        // For example, aa-bb-cc-dd-ee-ff becomes AA:BB:CC:DD:EE:FF.
                        return parts[1].ToUpperInvariant().Replace("-", ":");
                    }
                }
            }
            // Returns null when no line matches, which the caller reports as a device missing from
            // the ARP cache.
            return null;
        }

        private byte[]? ParseMacAddress(string mac)
        {
            // Every non-hex character is dropped, so colons, dashes or no separators all work:
            // AA-BB-CC-DD-EE-FF becomes AABBCCDDEEFF. A stray letter such as G is dropped too,
            // which leaves 11 digits and gives null.
            string cleanMac = Regex.Replace(mac, "[^a-fA-F0-9]", "");
            if (cleanMac.Length != 12) return null;

            byte[] bytes = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                // Each pair of hex digits becomes one byte. The filter above means Convert.ToByte
                // only ever sees hex characters.
                bytes[i] = Convert.ToByte(cleanMac.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        private void SetUiState(bool isRunning)
        {
            // Drives the progress ring through its OneWay binding. WakeBtn_Click reads this same
            // flag to decide whether a click means wake or cancel.
            IsActionRunning = isRunning;

            // Button wird zum Abbruch
            WakeText.Text = isRunning ? "Abbrechen" : "Aufwecken";
            WakeIcon.Glyph = isRunning ? "\uE71A" : "\uE7E8";
        }

        private void Log(string message, string color)
        {
            // Entries are queued on the page's DispatcherQueue rather than added at once, and the
            // timestamp is taken when the queued action runs.
            this.DispatcherQueue.TryEnqueue(() =>
            {
                LogEntries.Add(new WolLogEntry
                {
                    Time = DateTime.Now.ToString("HH:mm:ss"),
                    Message = message,
                    Color = color
                });
            });
        }
    }
}
