/*
 * Describes one sort entry with name, tip, trace, key and value text, an isActive flag and a list
 * of DropdownList choices.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class SortList {
        private string _name;
        private string _tip;
        private string _trace;
        private bool _isActive;
        private string _value;
        private string _key;
        /// <summary>
        /// The dropdownList setter keeps the caller's list reference, so it is null for entries
        /// that never receive one and shares later changes made to that list.
        /// </summary>
        private IList<DropdownList> _dropdownList;
        public string name {
            get => _name;
            set => _name = value;
        }
        public string tip {
            get => _tip;
            set => _tip = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
        public bool isActive {
            get => _isActive;
            set => _isActive = value;
        }
        public string value {
            get => _value;
            set => _value = value;
        }
        public string key {
            get => _key;
            set => _key = value;
        }
        public IList<DropdownList> dropdownList {
            get => _dropdownList;
            set => _dropdownList = value;
        }
    }
}
