/*
 * Holds one click string, the same shape as TraceData2 but a separate type.
 */
namespace BabyInfoHelper.Domain {
    public class TraceData3 {
        private string _click;
        public string click {
            get => _click;
            set => _click = value;
        }
    }
}
