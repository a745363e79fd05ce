/*
 * Has the same fields as Adv, but its list holds Sub rather than Sub2, and it adds key, value,
 * show2line and a TraceData3.
 */
namespace BabyInfoHelper.Domain
{
    public class Common
    {
        public string text { get; set; }
        public string type { get; set; }
        public  bool isMulti { get; set; }
        public System.Collections.Generic.IList<Sub> sub { get; set; }
        public bool forceShowMore { get; set; }
        public string trace { get; set; }
        public bool show2line { get; set; }
        public string key { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Stays null unless set, since no default instance is created.
        /// </summary>
        public TraceData3 traceData { get; set; }
    }
}
