/*
 * Holds the display state of one local network interface and the remote connection rows listed
 * under it. Each text or colour property raises a change notification when set, so bound views
 * refresh. UpdateRemotes rebuilds the row collection in place. It adds a placeholder row when an
 * interface with an address has no connections.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NetzDesk
{
    public class TopologyInterfaceNode : INotifyPropertyChanged
    {
        /// <summary>
        /// Get-only, so views bound to it keep the same instance. UpdateRemotes changes its
        /// contents rather than replacing it.
        /// </summary>
        public ObservableCollection<TopologyRemoteNode> Remotes { get; } = new ObservableCollection<TopologyRemoteNode>();

        /// <summary>
        /// Unlike the other properties, setting this raises no change notification.
        /// </summary>
        public string Name { get; set; }
        
        private string _borderColor = "#334455";
        public string BorderColor
        {
            get => _borderColor;
            // Notifies on every assignment, even when the new value equals the old one.
            set { _borderColor = value; OnPropertyChanged(nameof(BorderColor)); }
        }

        private string _nameColor = "DeepSkyBlue";
        public string NameColor
        {
            get => _nameColor;
            set { _nameColor = value; OnPropertyChanged(nameof(NameColor)); }
        }

        private string _ip = "";
        public string IP
        {
            get => _ip;
            set { _ip = value; OnPropertyChanged(nameof(IP)); }
        }

        private string _textColor = "White";
        public string TextColor
        {
            get => _textColor;
            set { _textColor = value; OnPropertyChanged(nameof(TextColor)); }
        }

        private string _info = "";
        public string InterfaceInfo
        {
            get => _info;
            set { _info = value; OnPropertyChanged(nameof(InterfaceInfo)); }
        }
        
        private string _rx = "";
        public string RxRate
        {
            get => _rx;
            set { _rx = value; OnPropertyChanged(nameof(RxRate)); }
        }
        
        private string _rxColor = "Gray";
        public string RateRxColor
        {
            get => _rxColor;
            set { _rxColor = value; OnPropertyChanged(nameof(RateRxColor)); }
        }

        private string _tx = "";
        public string TxRate
        {
            get => _tx;
            set { _tx = value; OnPropertyChanged(nameof(TxRate)); }
        }
        
        private string _txColor = "Gray";
        public string RateTxColor
        {
            get => _txColor;
            set { _txColor = value; OnPropertyChanged(nameof(RateTxColor)); }
        }
        
        // Ersetzt die Verbindungszeilen dieser Schnittstelle
        public void UpdateRemotes(List<TopologyRemoteNode> newRemotes)
        {
            // Clearing and re-adding raises one reset event and then one add event per row.
            Remotes.Clear();
            foreach (var nr in newRemotes) Remotes.Add(nr);
            
            // Falls gar keine aktive Verbindung besteht, aber eine IP zugewiesen ist:
            if (newRemotes.Count == 0 && IP != "-" && NameColor == "DeepSkyBlue")
            {
                Remotes.Add(new TopologyRemoteNode { ConnectionLine = "---►", IP = "Keine aktiven Verbindungen", Details = "Wartet auf Netzwerkverkehr..." });
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call means raising with no subscribers does nothing.
        /// </summary>
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

