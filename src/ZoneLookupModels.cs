/*
 * Describes the rows shown by the zone lookup page. A DNS record row holds name, type, TTL, value
 * and colours. A reverse-IP detail row holds a key, a value, styling and an optional icon glyph.
 * All values are plain strings, including colours, fonts and weights, so they can be bound
 * straight into the view. The two answer shapes of the reverse-IP lookup follow: the ip-api.com
 * geolocation and the bgpview.io prefix data, named as their JSON is.
 */
using Microsoft.UI; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using System; 
using System.Collections.Generic;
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

    public class ReverseIpGeoData
    {
        public string Status { get; set; } = "";
        public string Country { get; set; } = "";
        public string RegionName { get; set; } = "";
        public string City { get; set; } = "";
        public string Zip { get; set; } = "";
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Timezone { get; set; } = "";
        public string Isp { get; set; } = "";
        public string Org { get; set; } = "";
        public string As { get; set; } = "";
    }

    public class BgpViewResponse
    {
        public BgpViewData? data { get; set; }
    }

    public class BgpViewData
    {
        public string? ptr_record { get; set; }
        public List<BgpViewPrefix>? prefixes { get; set; }
    }

    public class BgpViewPrefix
    {
        public string? prefix { get; set; }
        public BgpViewAsn? asn { get; set; }
    }

    public class BgpViewAsn
    {
        public string? name { get; set; }
    }
}
