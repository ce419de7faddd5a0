/*
 * Holds the main window and the main page's navigation styling. The page exposes styles for
 * navigation items, split into plain and chevron variants, each with a selected form, plus a
 * template for chevron items.
 */
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Navigation; 
using Microsoft.UI.Xaml.Media; 
using Microsoft.UI.Xaml.Media.Animation; 
using Microsoft.UI.Dispatching; 
using Microsoft.UI; 
using System.Net.NetworkInformation; 
using System.Text.Json; 
using Windows.ApplicationModel.DataTransfer; 
using WinRT.Interop; 
using Microsoft.UI.Xaml.Data;

namespace NetzDesk 
{ 
    public sealed partial class MainWindow : Window 
    { 
    } 

    public sealed partial class MainPage : Page 
    { 
        /// <summary>
        /// These properties have no initial value and stay null until they are assigned.
        /// </summary>
        public Style NavAetherItemStyle { get; set; } 
        public Style NavAetherItemWithChevronStyle { get; set; } 
        public Style NavAetherItemSelectedStyle { get; set; } 
        public Style NavAetherItemWithChevronSelectedStyle { get; set; } 
        public DataTemplate NavAetherItemWithChevronTemplate { get; set; } 
    } 
}
