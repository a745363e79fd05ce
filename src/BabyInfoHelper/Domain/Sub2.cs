/*
 * Holds five strings, the isExpandShow flag and a TraceData4, with no logic; Adv keeps a list of
 * these.
 */
namespace BabyInfoHelper.Domain
{
    public class Sub2
    {
        public string text { get; set; }
        public string desc { get; set; }
        public bool isExpandShow { get; set; }
        public string key { get; set; }
        public string value { get; set; }
        public string trace { get; set; }
        public TraceData4 traceData { get; set; }
    }
}
