/*
 * Describes one badge shown on a listing: text fields for its title, display class, position,
 * type, category, inner and outer text, markup, key, trace and link, plus an integer trace index.
 */
namespace BabyInfoHelper.Domain {
    public class Icon {
        private string _title;
        private string _domClass;
        private string _position;
        private string _showType;
        private string _iconCategory;
        private string _outerText;
        /// <summary>
        /// html is held as raw text and nothing here escapes or checks it, so code that renders it
        /// decides how it is treated.
        /// </summary>
        private string _html;
        private string _iconKey;
        private string _trace;
        /// <summary>
        /// traceIdx is the only non-string member and reads 0 until assigned.
        /// </summary>
        private int _traceIdx;
        private string _innerText;
        private string _url;
        public string title {
            get => _title;
            set => _title = value;
        }
        public string dom_class {
            get => _domClass;
            set => _domClass = value;
        }
        public string position {
            get => _position;
            set => _position = value;
        }
        public string show_type {
            get => _showType;
            set => _showType = value;
        }
        public string icon_category {
            get => _iconCategory;
            set => _iconCategory = value;
        }
        public string outer_text {
            get => _outerText;
            set => _outerText = value;
        }
        public string html {
            get => _html;
            set => _html = value;
        }
        public string icon_key {
            get => _iconKey;
            set => _iconKey = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
        public int traceIdx {
            get => _traceIdx;
            set => _traceIdx = value;
        }
        /// <summary>
        /// innerText is camel case while outer_text uses an underscore, so the two related
        /// properties do not share one naming pattern.
        /// </summary>
        public string innerText {
            get => _innerText;
            set => _innerText = value;
        }
        public string url {
            get => _url;
            set => _url = value;
        }
    }
}
