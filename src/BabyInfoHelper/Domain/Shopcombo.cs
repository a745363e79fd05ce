/*
 * Carries only a status string and an export flag, the pair Itemlist and Sortbar also hold, but
 * with no data payload.
 */
namespace BabyInfoHelper.Domain {
    public class Shopcombo {
        private string _status;
        private bool _export;
        public string status {
            get => _status;
            set => _status = value;
        }
        public bool export {
            get => _export;
            set => _export = value;
        }
    }
}
