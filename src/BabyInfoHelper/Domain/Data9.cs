/*
 * Groups the sort and filter controls of a result page: sort entries, the pager, price ranges,
 * filters, location and a same-seller switch, each as a plain property over a private field.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Data9 {
        private IList<SortList> _sortList;
        private Pager2 _pager;
        private Price _price;
        private IList<Filter> _filter;
        private Location _location;
        /// <summary>
        /// style is the one plain string here; every other member is a nested record or list that
        /// stays null until assigned.
        /// </summary>
        private string _style;
        private SameSeller _sameSeller;
        public IList<SortList> sortList {
            get => _sortList;
            set => _sortList = value;
        }
        public Pager2 pager {
            get => _pager;
            set => _pager = value;
        }
        public Price price {
            get => _price;
            set => _price = value;
        }
        public IList<Filter> filter {
            get => _filter;
            set => _filter = value;
        }
        public Location location {
            get => _location;
            set => _location = value;
        }
        public string style {
            get => _style;
            set => _style = value;
        }
        public SameSeller sameSeller {
            get => _sameSeller;
            set => _sameSeller = value;
        }
    }
}
