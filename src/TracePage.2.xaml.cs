/*
 * Holds per-hop statistics for a continuous route trace and turns them into display strings for
 * loss, latency and jitter. A value of -1 is used as the "no sample yet" marker and is shown as
 * "-". Pages list hops in an observable collection, so adding or removing a hop updates the bound
 * list.
 */
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using System.Collections.ObjectModel; 
using System.Net.NetworkInformation; 
using Windows.ApplicationModel.DataTransfer;

namespace NetzDesk; 
public class MtrHop
{ 
    public int HopNumber { get; set; } 
    public string IpAddress { get; set; } = "*"; 
    public string Hostname { get; set; } = ""; 
    public int Sent { get; set; } 
    public int Received { get; set; } 
    public long Best { get; set; } 
    public long Worst { get; set; } 
    public long TotalTime { get; set; } 
    public long PreviousLast { get; set; } = -1; 
    public string LastStr => PreviousLast == -1 ? "-" : $"{PreviousLast} ms"; 
    /// <summary>
    /// Jitter is the spread Worst minus Best, for example 48 and 12 give "36 ms".
    /// </summary>
    public string JitterStr => PreviousLast == -1 || (Best == -1 && Worst == -1) ? "-" : $"{Worst - Best} ms"; 
    /// <summary>
    /// Uses integer division, so TotalTime 95 over Received 4 shows "23 ms".
    /// </summary>
    public string AvgStr => Received == 0 ? "-" : $"{TotalTime / Received} ms"; 
    public string BestStr => Best == -1 ? "-" : $"{Best} ms"; 
    public string WorstStr => Worst == -1 ? "-" : $"{Worst} ms"; 
    public string LossString 
    { 
        get
        {
            // Truncates toward zero, for example Sent 10 and Received 7 give 30%, and Sent 0 gives
            // 0% instead of dividing by zero.
            int loss = Sent > 0 ? (int)(((double)(Sent - Received) / Sent) * 100) : 0; 
            return $"{loss}%"; 
        }
    } 
    public string LossColor 
    { 
        get
        {
            if (Sent == 0) return "Gray"; 
            int loss = (int)(((double)(Sent - Received) / Sent) * 100); 
            // Zero loss is green, 1 to 49 percent is orange, and 50 percent or more is red.
            return loss == 0 ? "#2ecc71" : (loss < 50 ? "#f39c12" : "#e74c3c"); 
        }
    } 
} 

public sealed partial class TracePage : Page 
{ 
    public ObservableCollection<MtrHop> Hops { get; set; } = new(); 
    private bool _isListEmpty = true; 
    public bool IsListEmpty => _isListEmpty; 
}
