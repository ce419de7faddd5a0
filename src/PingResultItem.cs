/*
 * Holds one reachability reply as plain settable strings, with no logic or validation.
 */
namespace NetzDesk
{
    public class PingResultItem
    {
        /// <summary>
        /// Even numeric values like sequence, size and time are strings, so they are stored already
        /// formatted.
        /// </summary>
        public string Sequence { get; set; }
        public string ReplyFrom { get; set; }
        public string Bytes { get; set; }
        public string TimeStr { get; set; }
        public string Ttl { get; set; }
        public string Status { get; set; }
        public string StatusColor { get; set; }
        public string HostColor { get; set; }
        public string TimeColor { get; set; }
    }
}
