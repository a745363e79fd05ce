/*
 * Describes one price bucket as an integer percent with start and end bounds kept as text, and
 * nothing checks that start comes before end.
 */
namespace BabyInfoHelper.Domain {
    public class Rank {
        private int _percent;
        private string _start;
        private string _end;
        public int percent {
            get => _percent;
            set => _percent = value;
        }
        public string start {
            get => _start;
            set => _start = value;
        }
        public string end {
            get => _end;
            set => _end = value;
        }
    }
}
