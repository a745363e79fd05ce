/*
 * Wraps a single click string and is referenced from Sub2.traceData.
 */
namespace BabyInfoHelper.Domain
{
    public class TraceData4
    {
        public string click { get; set; }
    }
}
