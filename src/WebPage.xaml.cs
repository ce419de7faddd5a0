using Microsoft.UI.Dispatching; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using Microsoft.Web.WebView2.Core; 
using System.Net.NetworkInformation; 
using Windows.ApplicationModel.DataTransfer;

namespace NetzDesk; 
public sealed partial class WebPage : Page 
{
}
