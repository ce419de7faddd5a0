/*
 * One time-stamped, coloured line of the wake-on-LAN page's log.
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
}
