/*
 * Wraps a Data9 block of sort and filter controls with the same status string and export flag that
 * Itemlist uses.
 */
namespace BabyInfoHelper.Domain {
    public class Sortbar {
        private string _status;
        private Data9 _data;
        private bool _export;
        public string status {
            get => _status;
            set => _status = value;
        }
        public Data9 data {
            get => _data;
            set => _data = value;
        }
        public bool export {
            get => _export;
            set => _export = value;
        }
    }
}
