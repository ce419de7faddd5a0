/*
 * Represents one network interface row for data binding. Name, address and status are fixed once
 * set, while vendor, vendor colour and resolving state raise change notifications so that bound
 * views refresh when a vendor lookup finishes.
 */
using System.ComponentModel;
using System.Net.NetworkInformation;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace NetzDesk
{
    public class MacInterfaceItem : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string MacAddress { get; set; }
        public string Status { get; set; }
        
        private string _vendor;
        public string Vendor 
        { 
            get => _vendor;
            set { _vendor = value; OnPropertyChanged(nameof(Vendor)); }
        }

        /// <summary>
        /// Starts as "Gray" until a vendor result assigns another colour name.
        /// </summary>
        private string _vendorColor = "Gray";
        public string VendorColor 
        {
            get => _vendorColor;
            set { _vendorColor = value; OnPropertyChanged(nameof(VendorColor)); }
        }

        private bool _isResolving;
        public bool IsResolving 
        {
            get => _isResolving;
            // Also raises ResolvingVisibility, because that computed property has no setter of its
            // own to send notifications.
            set { _isResolving = value; OnPropertyChanged(nameof(IsResolving)); OnPropertyChanged(nameof(ResolvingVisibility)); }
        }

        public Visibility ResolvingVisibility => IsResolving ? Visibility.Visible : Visibility.Collapsed;

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
