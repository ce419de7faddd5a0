/*
 * Describes the rows shown by the zone lookup page. A DNS record row holds name, type, TTL, value
 * and colours. A reverse-IP detail row holds a key, a value, styling and an optional icon glyph.
 * All values are plain strings, including colours, fonts and weights, so they can be bound
 * straight into the view. The page keeps the current domain, the record count and the current IP
 * as text that starts as "Unknown" or "0". Both row lists are observable collections, so adding or
 * clearing rows updates the bound lists.
 */
using Microsoft.UI; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using System; 
using System.Collections.ObjectModel; 
using System.Net.NetworkInformation; 
using Windows.ApplicationModel.DataTransfer; 
using Windows.System; 

namespace NetzDesk 
{ 
    public class ZoneRecordItem : System.ComponentModel.INotifyPropertyChanged 
    { 
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged; 
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 

        public string Name { get; set; } = ""; 
        public string Type { get; set; } = ""; 
        public string Ttl { get; set; } = ""; 
        public string Value { get; set; } = ""; 
        public bool IsClickable { get; set; } = false; 
        public string TypeColor { get; set; } = "Black"; 
        /// <summary>
        /// An alpha of 00 makes the default row background fully transparent.
        /// </summary>
        public string RowBackground { get; set; } = "#00FFFFFF"; 

        /// <summary>
        /// These two properties are always opposites, so exactly one of the clickable and
        /// non-clickable presentations is visible for a row.
        /// </summary>
        public Visibility IsClickableVis => IsClickable ? Visibility.Visible : Visibility.Collapsed; 
        public Visibility IsNotClickableVis => IsClickable ? Visibility.Collapsed : Visibility.Visible; 
    } 

    public class ReverseIpDetailItem : System.ComponentModel.INotifyPropertyChanged 
    { 
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged; 
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 

        public string Key { get; set; } = ""; 
        public string Value { get; set; } = ""; 
        public string ValueColor { get; set; } = "Black"; 
        public string RowBackground { get; set; } = "#FFFFFFFF"; 
        public string ValueFontFamily { get; set; } = "Segoe UI"; 
        public string ValueFontWeight { get; set; } = "Normal"; 
        public string IconGlyph { get; set; } = ""; 
        /// <summary>
        /// Stays false until IconGlyph holds non-empty text, which lets the view collapse the icon
        /// slot.
        /// </summary>
        public bool HasIcon => !string.IsNullOrEmpty(IconGlyph); 
    } 

    public sealed partial class ZoneLookupPage : Page 
    { 
        public string CurrentDomain { get; set; } = "Unknown"; 
        public string RecordCountStr { get; set; } = "0"; 
        public string CurrentIp { get; set; } = "Unknown"; 
        public ObservableCollection<ZoneRecordItem> ZoneRecords { get; set; } = new(); 
        public ObservableCollection<ReverseIpDetailItem> ReverseIpRecords { get; set; } = new(); 
    } 
}
