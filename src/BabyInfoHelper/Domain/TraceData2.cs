/*
 * Holds one click string and is the trace record a Sub points to.
 */
namespace BabyInfoHelper.Domain {
    public class TraceData2 {
        private string _click;
        public string click {
            get => _click;
            set => _click = value;
        }
    }
}
