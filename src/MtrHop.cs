/*
 * Accumulates probe results for one route hop and exposes them as display strings for data
 * binding. Callers report each probe through RegisterSuccess or RegisterFail. Both raise Sent and
 * then send change notifications for every derived string, because those strings are computed on
 * read and have no setters of their own. An unanswered probe only raises Sent, so loss grows while
 * the latency figures keep their old values.
 */
using System;
using System.ComponentModel;

namespace NetzDesk
{
    public class TraceIpLocation
    {
        public string Status { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
    }

    public class MtrHop : INotifyPropertyChanged
    {
        public int HopNumber { get; set; }

        private string _ip = "...";
        public string IpAddress { get => _ip; set { _ip = value; OnPropertyChanged(nameof(IpAddress)); } }

        private string _host = "Ermittle...";
        public string Hostname { get => _host; set { _host = value; OnPropertyChanged(nameof(Hostname)); } }

        public int Sent { get; private set; }
        public int Received { get; private set; }
        public double Best { get; private set; }
        public double Worst { get; private set; }
        public long TotalTime { get; private set; }
        public double PreviousLast { get; private set; }

        private double _last = 0;
        private double _jitter = 0;
        private bool _hasReceivedFirst = false;

        /// <summary>
        /// Before any reply, these strings show "-", and jitter needs at least two replies.
        /// </summary>
        public string LastStr => Received > 0 ? $"{_last} ms" : "-";
        public string JitterStr => Received > 1 ? $"{_jitter} ms" : "-";
        public string AvgStr => Received > 0 ? $"{Math.Round((double)TotalTime / Received, 1)} ms" : "-";
        public string BestStr => Received > 0 ? $"{Best} ms" : "-";
        public string WorstStr => Received > 0 ? $"{Worst} ms" : "-";
        /// <summary>
        /// The received percentage is truncated by integer division, so loss rounds up: with 2 of 3
        /// received, 200/3 gives 66, shown as 34%.
        /// </summary>
        public string LossString => Sent > 0 ? $"{100 - (Received * 100 / Sent)}%" : "0%";
        /// <summary>
        /// The colour turns Red only when loss is above 10%, and the Sent guard avoids a division
        /// by zero.
        /// </summary>
        public string LossColor => (Sent <= 0 || 100 - (Received * 100 / Sent) <= 10) ? "YellowGreen" : "Red";

        public void RegisterSuccess(long rtt)
        {
            Sent++;
            Received++;
            TotalTime += rtt;
            _last = rtt;
            // The first reply seeds Best and Worst, which start at 0 and would otherwise leave
            // Best stuck at 0.
            if (!_hasReceivedFirst)
            {
                Best = rtt;
                Worst = rtt;
                _hasReceivedFirst = true;
            }
            else
            {
                if (rtt < Best) Best = rtt;
                if (rtt > Worst) Worst = rtt;
                // Jitter compares only with the previous reply, since failed probes never change
                // PreviousLast: 20 then 27 gives 7.
                _jitter = Math.Round(Math.Abs(rtt - PreviousLast), 1);
            }
            PreviousLast = rtt;
            NotifyAllMetrics();
        }

        public void RegisterFail()
        {
            Sent++;
            NotifyAllMetrics();
        }

        private void NotifyAllMetrics()
        {
            OnPropertyChanged(nameof(Sent));
            OnPropertyChanged(nameof(Received));
            OnPropertyChanged(nameof(LastStr));
            OnPropertyChanged(nameof(BestStr));
            OnPropertyChanged(nameof(WorstStr));
            OnPropertyChanged(nameof(AvgStr));
            OnPropertyChanged(nameof(JitterStr));
            OnPropertyChanged(nameof(LossString));
            OnPropertyChanged(nameof(LossColor));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
