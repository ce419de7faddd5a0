/*
 * Declares two plain data holders whose values are all optional strings, so times, addresses and
 * lease durations must already be formatted as text before they are assigned.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Windowing;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Input;
using Windows.Storage;
using Microsoft.UI.Dispatching;

namespace NetzDesk
{
    public class LocalDhcpLease
    {
        public string? Description { get; set; }
        public string? MAC { get; set; }
        public string? Server { get; set; }
        public string? Obtained { get; set; }
        public string? Expires { get; set; }
        public string? IP { get; set; }
        public string? Type { get; set; }
        public string? TypeColor { get; set; }
        /// <summary>
        /// Recomputed on every read from Type: only the exact, case-sensitive text "DHCP" gives
        /// Visible, while null, "dhcp" or anything else collapses it; changing Type raises no
        /// notification.
        /// </summary>
        public Visibility IsDhcpVisible => Type == "DHCP" ? Visibility.Visible : Visibility.Collapsed;
    }
    /// <summary>
    /// Every property starts out null, so an offer missing some fields can still be stored.
    /// </summary>
    public class DhcpOfferItem
    {
        public string? ServerIp { get; set; }
        public string? OfferedIp { get; set; }
        public string? Subnet { get; set; }
        public string? Router { get; set; }
        public string? Dns { get; set; }
        public string? LeaseTimeStr { get; set; }
        public string? DomainName { get; set; }
    }
}
