/*
 * Computes IPv4 subnet details from an address string and a "/n" prefix string and exposes each
 * result as a string property that the page binds to. Every setter raises PropertyChanged only
 * when the value differs, so bound text refreshes without redundant notifications. The constructor
 * fills the prefix list and runs the calculation once, and the input handler reruns it on each
 * change. CalculateSubnet packs the address into a uint, derives the mask, network and broadcast
 * values with bitwise operations, and formats them through the two helpers. Unparsable or non-IPv4
 * input resets every result to "-".
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml.Controls;

namespace NetzDesk
{
    public sealed partial class SubnetCalcPage : Page, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds "/0" through "/32". SelectedCidr has to match one of these strings so that the
        /// ComboBox can select it and int.Parse can read the number after the slash is stripped.
        /// </summary>
        public ObservableCollection<string> CidrOptions { get; } = new ObservableCollection<string>();

        private string _ipAddress = "192.168.1.10";
        public string IpAddress { get => _ipAddress; set { if (_ipAddress != value) { _ipAddress = value; OnPropertyChanged(nameof(IpAddress)); } } }

        private string _selectedCidr = "/24";
        public string SelectedCidr { get => _selectedCidr; set { if (_selectedCidr != value) { _selectedCidr = value; OnPropertyChanged(nameof(SelectedCidr)); } } }

        /// <summary>
        /// "-" is the placeholder shown before the first result and whenever the address fails to
        /// parse.
        /// </summary>
        private string _networkAddress = "-";
        public string NetworkAddress { get => _networkAddress; set { if (_networkAddress != value) { _networkAddress = value; OnPropertyChanged(nameof(NetworkAddress)); } } }

        private string _broadcastAddress = "-";
        public string BroadcastAddress { get => _broadcastAddress; set { if (_broadcastAddress != value) { _broadcastAddress = value; OnPropertyChanged(nameof(BroadcastAddress)); } } }

        private string _firstHost = "-";
        public string FirstHost { get => _firstHost; set { if (_firstHost != value) { _firstHost = value; OnPropertyChanged(nameof(FirstHost)); } } }

        private string _lastHost = "-";
        public string LastHost { get => _lastHost; set { if (_lastHost != value) { _lastHost = value; OnPropertyChanged(nameof(LastHost)); } } }

        private string _subnetMask = "-";
        public string SubnetMask { get => _subnetMask; set { if (_subnetMask != value) { _subnetMask = value; OnPropertyChanged(nameof(SubnetMask)); } } }

        private string _wildcardMask = "-";
        public string WildcardMask { get => _wildcardMask; set { if (_wildcardMask != value) { _wildcardMask = value; OnPropertyChanged(nameof(WildcardMask)); } } }

        private string _usableHosts = "-";
        public string UsableHosts { get => _usableHosts; set { if (_usableHosts != value) { _usableHosts = value; OnPropertyChanged(nameof(UsableHosts)); } } }

        private string _binaryIp = "-";
        public string BinaryIp { get => _binaryIp; set { if (_binaryIp != value) { _binaryIp = value; OnPropertyChanged(nameof(BinaryIp)); } } }

        private string _binaryMask = "-";
        public string BinaryMask { get => _binaryMask; set { if (_binaryMask != value) { _binaryMask = value; OnPropertyChanged(nameof(BinaryMask)); } } }

        public event PropertyChangedEventHandler? PropertyChanged;
        private void OnPropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }

        public SubnetCalcPage()
        {
            InitializeComponent();
            // The loop runs from 0 to 32 inclusive, which gives 33 entries.
            for (int i = 0; i <= 32; i++)
            {
                CidrOptions.Add($"/{i}");
            }
            CalculateSubnet();
        }

        private void Input_Changed(object sender, object e)
        {
            // A TwoWay x:Bind on TextBox.Text updates the source only when the box loses focus,
            // so the typed address is copied by hand, as WolPage does.
            IpAddress = IpInput.Text;
            CalculateSubnet();
        }

        private void CalculateSubnet()
        {
            // Blank input returns early and leaves the previous results on screen, unlike
            // unparsable input, which resets them.
            if (string.IsNullOrWhiteSpace(IpAddress) || string.IsNullOrWhiteSpace(SelectedCidr))
                return;

            // TryParse also accepts IPv6 text, so the family check keeps only the 4-byte addresses
            // that the shifts below expect.
            if (IPAddress.TryParse(IpAddress, out IPAddress? ip) && ip.AddressFamily == AddressFamily.InterNetwork)
            {
                int prefix = int.Parse(SelectedCidr.Replace("/", ""));
                byte[] ipBytes = ip.GetAddressBytes();
                uint ipVal = ((uint)ipBytes[0] << 24) | ((uint)ipBytes[1] << 16) | ((uint)ipBytes[2] << 8) | ipBytes[3];
                
                // C# uses only the low five bits of a uint shift count, so a shift by 32 would
                // leave all ones; /0 is therefore set to 0 directly. For /24, 0xFFFFFFFF << 8
                // gives 0xFFFFFF00.
                uint maskVal = prefix == 0 ? 0 : 0xffffffff << (32 - prefix);
                uint netVal = ipVal & maskVal;
                uint broadVal = netVal | ~maskVal;

                NetworkAddress = ToIpString(netVal);
                BroadcastAddress = ToIpString(broadVal);
                // For /31 and /32 no addresses are reserved, so the first and last host are the
                // network and broadcast addresses themselves.
                FirstHost = prefix >= 31 ? ToIpString(netVal) : ToIpString(netVal + 1);
                LastHost = prefix >= 31 ? ToIpString(broadVal) : ToIpString(broadVal - 1);
                
                // A long is needed because /0 gives 2^32 - 2, which exceeds int; /24 gives 256 - 2
                // = 254. "N0" adds the current culture's group separators.
                long hosts = prefix == 32 ? 1 : prefix == 31 ? 2 : (long)Math.Pow(2, 32 - prefix) - 2;
                UsableHosts = hosts.ToString("N0");
                
                SubnetMask = ToIpString(maskVal);
                WildcardMask = ToIpString(~maskVal);
                
                BinaryIp = ToBinaryString(ipVal);
                BinaryMask = ToBinaryString(maskVal);
            }
            else
            {
                NetworkAddress = "-";
                BroadcastAddress = "-";
                FirstHost = "-";
                LastHost = "-";
                SubnetMask = "-";
                WildcardMask = "-";
                UsableHosts = "-";
                BinaryIp = "-";
                BinaryMask = "-";
            }
        }

        private string ToIpString(uint val)
        {
            // Extracts the octets most significant first into dotted decimal, so 0xFFFFFF00
            // becomes 255.255.255.0.
            return $"{(val >> 24) & 0xff}.{(val >> 16) & 0xff}.{(val >> 8) & 0xff}.{val & 0xff}";
        }

        private string ToBinaryString(uint val)
        {
            // Each octet is written in base 2 and padded to eight digits so that leading zeros
            // show, for example 1 becomes 00000001.
            string p1 = Convert.ToString((val >> 24) & 0xff, 2).PadLeft(8, '0');
            string p2 = Convert.ToString((val >> 16) & 0xff, 2).PadLeft(8, '0');
            string p3 = Convert.ToString((val >> 8) & 0xff, 2).PadLeft(8, '0');
            string p4 = Convert.ToString(val & 0xff, 2).PadLeft(8, '0');
            return $"{p1}.{p2}.{p3}.{p4}";
        }
    }
}
