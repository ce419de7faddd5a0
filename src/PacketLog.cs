/*
 * Row model for one captured packet, with every column held as a string so the list can bind to it
 * directly. Each setter stores its value and then raises PropertyChanged with the property's name,
 * so a bound row redraws whenever any column changes.
 */
using System.ComponentModel;

namespace NetzDesk;

public class PacketLog : INotifyPropertyChanged
{
    private string _time;
    private string _source;
    private string _destination;
    private string _protocol;
    /// <summary>
    /// New rows show their protocol in white until a colour is assigned.
    /// </summary>
    private string _protocolColor = "White";
    private string _length;
    private string _info;

    public string Time { get => _time; set { _time = value; OnPropertyChanged(nameof(Time)); } }
    public string Source { get => _source; set { _source = value; OnPropertyChanged(nameof(Source)); } }
    public string Destination { get => _destination; set { _destination = value; OnPropertyChanged(nameof(Destination)); } }
    public string Protocol { get => _protocol; set { _protocol = value; OnPropertyChanged(nameof(Protocol)); } }
    public string ProtocolColor { get => _protocolColor; set { _protocolColor = value; OnPropertyChanged(nameof(ProtocolColor)); } }
    public string Length { get => _length; set { _length = value; OnPropertyChanged(nameof(Length)); } }
    public string Info { get => _info; set { _info = value; OnPropertyChanged(nameof(Info)); } }

    public event PropertyChangedEventHandler? PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Copies through the setters rather than the fields, so all seven notifications fire and a row
    /// already shown in a bound list takes another row's values while staying the same object.
    /// </summary>
    public void UpdateFrom(PacketLog source)
    {
        Time = source.Time;
        Source = source.Source;
        Destination = source.Destination;
        Protocol = source.Protocol;
        ProtocolColor = source.ProtocolColor;
        Length = source.Length;
        Info = source.Info;
    }

    /// <summary>
    /// The new instance starts with no PropertyChanged subscribers.
    /// </summary>
    public PacketLog Clone()
    {
        return new PacketLog
        {
            Time = this.Time,
            Source = this.Source,
            Destination = this.Destination,
            Protocol = this.Protocol,
            ProtocolColor = this.ProtocolColor,
            Length = this.Length,
            Info = this.Info
        };
    }
}
