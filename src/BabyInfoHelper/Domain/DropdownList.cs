/*
 * Describes one choice inside a SortList drop-down as four text properties, name, tip, value and
 * trace, each stored as given with null as the default.
 */
namespace BabyInfoHelper.Domain {
    public class DropdownList {
        private string _name;
        private string _tip;
        private string _value;
        private string _trace;
        public string name {
            get => _name;
            set => _name = value;
        }
        public string tip {
            get => _tip;
            set => _tip = value;
        }
        public string value {
            get => _value;
            set => _value = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
    }
}
