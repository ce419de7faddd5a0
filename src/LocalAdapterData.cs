/*
 * Holds a local network adapter's name, hardware address and status as plain settable strings,
 * with no change notification.
 */
using System.Net.NetworkInformation;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Win32;

namespace NetzDesk
{
    public class LocalAdapterData
    {
        public string Name { get; set; }
        public string MAC { get; set; }
        public string Status { get; set; }
    }
}
