/*
 * Shows a live list of the computer's active connections: each load takes a fresh snapshot from
 * NetworkService, then narrows it by the filter text into the collection the ListView is bound to.
 * The timer is created when the page loads, using the interval from the settings. It ticks only
 * while the auto-refresh toggle is on and stops when the page unloads. Typing re-filters the
 * cached snapshot, while the Refresh button and timer ticks fetch a new one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using NetzDesk.Services;

namespace NetzDesk
{
    public sealed partial class ConnectionsPage : Page, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Holds the full unfiltered snapshot. LoadData replaces it whole, and every filter pass
        /// starts from it.
        /// </summary>
        private List<NetworkConnection> _allConnections = new();
        /// <summary>
        /// x:Bind defaults to one-time binding, so the list only sees changes made to this same
        /// collection instance, never a replaced one.
        /// </summary>
        public ObservableCollection<NetworkConnection> FilteredConnections { get; set; } = new();
        private string _currentFilter = "";
        /// <summary>
        /// Stays null until the page has loaded.
        /// </summary>
        private Microsoft.UI.Dispatching.DispatcherQueueTimer _timer;

        public ConnectionsPage()
        {
            InitializeComponent();
            Loaded += Page_Loaded;
            Unloaded += Page_Unloaded;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
            SetupTimer();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _timer?.Stop();
        }

        private void SetupTimer()
        {
            _timer = DispatcherQueue.CreateTimer();
            // The setting is in milliseconds and is read only here, so a changed setting takes
            // effect the next time the page loads.
            _timer.Interval = TimeSpan.FromMilliseconds(SettingsManager.Instance.GetUpdateInterval());
            _timer.IsRepeating = true;
            _timer.Tick += (s, args) => LoadData();
            
            if (AutoRefreshToggle.IsOn)
                _timer.Start();
        }

        private void LoadData()
        {
            _allConnections = NetworkService.Instance.GetActiveConnections();
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // Only the process name and state are lowercased before matching. For example, "443"
            // matches a local address ending in ":443" or PID 4430.
            var query = _currentFilter.ToLowerInvariant();
            var filtered = string.IsNullOrWhiteSpace(query)
                ? _allConnections
                : _allConnections.Where(c =>
                    c.ProcessName.ToLowerInvariant().Contains(query) ||
                    c.LocalAddress.Contains(query) ||
                    c.RemoteAddress.Contains(query) ||
                    c.PID.ToString().Contains(query) ||
                    c.State.ToLowerInvariant().Contains(query)
                ).ToList();

            // Reconciles by position. For example, with 5 rows shown and 3 matches, the first 3
            // are compared and overwritten only if they differ, then 2 are trimmed from the end.
            for (int i = 0; i < filtered.Count; i++)
            {
                if (i < FilteredConnections.Count)
                {
                    var oldItem = FilteredConnections[i];
                    var newItem = filtered[i];
                    // فقط در صورت تغییر مشخصات، آیتم را بروزرسانی کن (برای جلوگیری از بالا و پایین پریدن اسکرول)
                    if (oldItem.LocalAddress != newItem.LocalAddress || 
                        oldItem.RemoteAddress != newItem.RemoteAddress || 
                        oldItem.State != newItem.State || 
                        oldItem.PID != newItem.PID ||
                        oldItem.ProcessName != newItem.ProcessName)
                    {
                        FilteredConnections[i] = newItem;
                    }
                }
                else
                {
                    FilteredConnections.Add(filtered[i]);
                }
            }

            while (FilteredConnections.Count > filtered.Count)
            {
                FilteredConnections.RemoveAt(FilteredConnections.Count - 1);
            }
        }

        /// <summary>
        /// Each keystroke re-filters the cached snapshot without querying the service again.
        /// </summary>
        private void FilterBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            _currentFilter = FilterBox.Text;
            ApplyFilter();
        }

        private void RefreshBtn_Click(object sender, RoutedEventArgs e)
        {
            LoadData();
        }
        
        private void AutoRefreshToggle_Toggled(object sender, RoutedEventArgs e)
        {
            // Toggled can fire before Page_Loaded has created the timer.
            if (_timer is null) return;
            if (AutoRefreshToggle.IsOn)
            {
                // Loads at once rather than waiting a full interval. Manual refresh stays disabled
                // while the timer runs.
                LoadData();
                _timer.Start();
                RefreshBtn.IsEnabled = false;
            }
            else
            {
                _timer.Stop();
                RefreshBtn.IsEnabled = true;
            }
        }
    }
}
