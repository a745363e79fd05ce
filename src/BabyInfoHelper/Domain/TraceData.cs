/*
 * Holds one filterid string and is the trace record a Filter points to.
 */
namespace BabyInfoHelper.Domain {
    public class TraceData {
        private string _filterid;
        public string filterid {
            get => _filterid;
            set => _filterid = value;
        }
    }
}
