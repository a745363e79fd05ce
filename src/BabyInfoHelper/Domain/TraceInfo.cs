/*
 * Pairs a string with a TraceData5 object; traceData stays null until assigned, so code reading
 * mainInfo.traceInfo.traceData must check it.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class TraceInfo
    {
        private string pvStatField;
        public string pvStat
        {
            get => this.pvStatField;
            set => this.pvStatField = value;
        }

        private TraceData5 traceDataField;
        public TraceData5 traceData
        {
            get => this.traceDataField;
            set => this.traceDataField = value;
        }
    }
}
