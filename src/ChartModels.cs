/*
 * Plain property bags for chart rendering with no validation or logic, so whatever reads them
 * decides what the values mean.
 */
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Web.WebView2.Core;
using NetzDesk.Services;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Text.Json;
using Windows.Storage.Pickers;

namespace NetzDesk
{
    public class TrafficDataPoint
    {
        /// <summary>
        /// Any double is accepted, including negative values or NaN, because no range is enforced.
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until a caller sets it.
        /// </summary>
        public string TooltipText { get; set; }
    }

    public class HeatmapDataPoint
    {
        /// <summary>
        /// Kept as a string and never parsed or checked here.
        /// </summary>
        public string Color { get; set; }
        public string TooltipText { get; set; }
    }
}
