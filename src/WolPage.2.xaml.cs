/*
 * Keeps the target IP and MAC for wake-on-LAN, a running flag, and a time-stamped log of colored
 * messages.
 */
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using System.Collections.ObjectModel; 
using System.Net.Sockets; 
using Microsoft.UI.Dispatching; 
using Microsoft.UI;

namespace NetzDesk 
{ 
    public class WolLogEntry 
    { 
        public string Time { get; set; } = ""; 
        public string Message { get; set; } = ""; 
        /// <summary>
        /// Each entry defaults to an opaque grey ARGB colour unless a message sets its own.
        /// </summary>
        public string Color { get; set; } = "#FF5A5A5A"; 
    } 

    public sealed partial class WolPage : Page 
    { 
        public string TargetIp { get; set; } = ""; 
        public string TargetMac { get; set; } = ""; 
        public bool IsActionRunning { get; set; } = false; 
        public ObservableCollection<WolLogEntry> LogEntries { get; set; } = new(); 
    } 
}
