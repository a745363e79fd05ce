/*
 * Holds one sub-option: text, description, key, value and trace strings, an isExpandShow flag and
 * a nested TraceData2.
 */
namespace BabyInfoHelper.Domain {
    public class Sub {
        private string _text;
        private string _desc;
        private bool _isExpandShow;
        private string _key;
        private string _value;
        private string _trace;
        /// <summary>
        /// traceData is typed TraceData2, not TraceData or TraceData3, so only that class can be
        /// assigned even though TraceData3 has the same single click member.
        /// </summary>
        private TraceData2 _traceData;
        public string text {
            get => _text;
            set => _text = value;
        }
        public string desc {
            get => _desc;
            set => _desc = value;
        }
        public bool isExpandShow {
            get => _isExpandShow;
            set => _isExpandShow = value;
        }
        public string key {
            get => _key;
            set => _key = value;
        }
        public string value {
            get => _value;
            set => _value = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
        public TraceData2 traceData {
            get => _traceData;
            set => _traceData = value;
        }
    }
}
