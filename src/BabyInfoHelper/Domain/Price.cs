/*
 * Holds the list of price Rank buckets, null until assigned.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Price {
        private IList<Rank> _rank;
        public IList<Rank> rank {
            get => _rank;
            set => _rank = value;
        }
    }
}
