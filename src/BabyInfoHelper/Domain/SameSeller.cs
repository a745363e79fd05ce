/*
 * Holds the same-seller switch as an isActive flag plus a key and value string, the same trio of
 * members that Filter carries.
 */
namespace BabyInfoHelper.Domain {
    public class SameSeller {
        private bool _isActive;
        private string _key;
        private string _value;
        public bool isActive {
            get => _isActive;
            set => _isActive = value;
        }
        public string key {
            get => _key;
            set => _key = value;
        }
        public string value {
            get => _value;
            set => _value = value;
        }
    }
}
