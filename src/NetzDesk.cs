/*
 * Declares the DHCP, scanner and settings pages, each marked WebHostHidden so WinRT keeps the type
 * out of web-hosted code. The scanner page holds two shared text values, a description and an IP,
 * that start empty.
 */
using System.Net.Http; 
using System.Net.NetworkInformation; 
using System.Net.Sockets; 
using System.Runtime.CompilerServices; 
using System.Text.Json; 
using System.Runtime.Versioning; 

using Microsoft.UI; 
using Microsoft.UI.Dispatching; 
using Microsoft.UI.Text; 
using Microsoft.UI.Windowing; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using Microsoft.UI.Xaml.Media.Animation; 

using Windows.ApplicationModel.DataTransfer; 
using Windows.Foundation; 
using Windows.Graphics; 

using WinRT.Interop;

namespace NetzDesk 
{ 
    [Windows.Foundation.Metadata.WebHostHidden] 
    public sealed partial class DhcpPage : Page 
    { 
    } 

    [Windows.Foundation.Metadata.WebHostHidden] 
    public partial class ScannerPage : Page 
    { 
        /// <summary>
        /// ScannerPage is not sealed, unlike its sibling pages, so a derived page can reuse these
        /// values.
        /// </summary>
        public string CommonDesc { get; set; } = ""; 
        public string CommonIp { get; set; } = ""; 
    } 

    [Windows.Foundation.Metadata.WebHostHidden] 
    public sealed partial class SettingsPage : Page 
    { 
    } 
}
