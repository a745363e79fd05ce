/*
 * Pairs a Samestyle and a Similar record under one object that an Auction refers to, with both
 * null until set.
 */
namespace BabyInfoHelper.Domain {
    public class I2iTags {
        private Samestyle _samestyle;
        private Similar _similar;
        public Samestyle samestyle {
            get => _samestyle;
            set => _samestyle = value;
        }
        public Similar similar {
            get => _similar;
            set => _similar = value;
        }
    }
}
