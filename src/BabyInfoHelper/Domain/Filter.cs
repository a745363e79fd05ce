/*
 * Holds one filter option with its state flags, text fields, a nested TraceData and an integer
 * position, every property a direct read and write of its field.
 */
namespace BabyInfoHelper.Domain {
    public class Filter {
        private bool _isActive;
        private string _value;
        private string _title;
        private string _key;
        private string _trace;
        private TraceData _traceData;
        private bool _isHighlight;
        /// <summary>
        /// pos is an int, so a filter whose position was never set reports 0, the same as one set
        /// to 0.
        /// </summary>
        private int _pos;
        /// <summary>
        /// dom_id keeps the underscore spelling on the property while its field is _domId.
        /// </summary>
        private string _domId;
        public bool isActive {
            get => _isActive;
            set => _isActive = value;
        }
        public string value {
            get => _value;
            set => _value = value;
        }
        public string title {
            get => _title;
            set => _title = value;
        }
        public string key {
            get => _key;
            set => _key = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
        public TraceData traceData {
            get => _traceData;
            set => _traceData = value;
        }
        public bool isHighlight {
            get => _isHighlight;
            set => _isHighlight = value;
        }
        public int pos {
            get => _pos;
            set => _pos = value;
        }
        public string dom_id {
            get => _domId;
            set => _domId = value;
        }
    }
}
