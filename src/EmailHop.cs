/*
 * Holds the display strings for one mail delivery hop, with "-" placeholders and a gray delay
 * colour until real values are set.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Net.Sockets;
using System.Net.Security;

namespace NetzDesk
{
    /// <summary>
    /// Represents a single hop within an SMTP delivery trace.
    /// </summary>
    public class EmailHop
    {
        public int HopNumber { get; set; }
        public string FromHost { get; set; } = "-";
        public string ByHost { get; set; } = "-";
        public string TimeStr { get; set; } = "-";
        public string DelayStr { get; set; } = "-";
        /// <summary>
        /// A colour name string, presumably bound as a brush like the hosts rows' background.
        /// </summary>
        public string DelayColor { get; set; } = "Gray";
    }
}
