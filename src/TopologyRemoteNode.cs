/*
 * Declares a data shape for one remote endpoint on the topology page, made of a connection line,
 * an IP and free-form details, all as display text.
 */
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using System.Net.NetworkInformation; 
using Microsoft.UI.Xaml; 
using System.Net.Sockets; 
using Microsoft.UI.Xaml.Input; 
using WinRT.Interop; 
using Microsoft.UI; 
using Microsoft.UI.Windowing; 
using Microsoft.UI.Dispatching; 
using Microsoft.UI.Xaml.Shapes; 
using Windows.ApplicationModel.DataTransfer; 
using System.Net.Http; 
using System.Text.Json; 
using Windows.Storage.Pickers;

namespace NetzDesk 
{ 
    /// <summary>
    /// Plain row data with no change notification, so rows are replaced rather than edited in
    /// place.
    /// </summary>
    public class TopologyRemoteNode 
    { 
        public string ConnectionLine { get; set; } = ""; 
        public string IP { get; set; } = ""; 
        public string Details { get; set; } = ""; 
    } 
}
