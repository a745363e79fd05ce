/*
 * Wraps a Data8 payload with a status string and an export flag; Sortbar and Shopcombo hold the
 * same status and export pair.
 */
namespace BabyInfoHelper.Domain {
    public class Itemlist {
        private string _status;
        private Data8 _data;
        private bool _export;
        public string status {
            get => _status;
            set => _status = value;
        }
        public Data8 data {
            get => _data;
            set => _data = value;
        }
        public bool export {
            get => _export;
            set => _export = value;
        }
    }
}
