/*
 * Holds the payload of a listing page: the auctions list of Auction records plus page-level text
 * such as query, trace and postFeeText, with each property a direct get and set over its field.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Data8 {
        private string _postFeeText;
        private string _trace;
        private IList<Auction> _auctions;
        /// <summary>
        /// recommendAuctions and sellers are typed as object lists, so their items carry no shape
        /// here and callers must cast each element.
        /// </summary>
        private IList<object> _recommendAuctions;
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        private bool _isSameStyleView;
        private IList<object> _sellers;
        private string _query;
        private string _spmModId;
        public string postFeeText {
            get => _postFeeText;
            set => _postFeeText = value;
        }
        public string trace {
            get => _trace;
            set => _trace = value;
        }
        public IList<Auction> auctions {
            get => _auctions;
            set => _auctions = value;
        }
        public IList<object> recommendAuctions {
            get => _recommendAuctions;
            set => _recommendAuctions = value;
        }
        public bool isSameStyleView {
            get => _isSameStyleView;
            set => _isSameStyleView = value;
        }
        public IList<object> sellers {
            get => _sellers;
            set => _sellers = value;
        }
        public string query {
            get => _query;
            set => _query = value;
        }
        public string spmModId {
            get => _spmModId;
            set => _spmModId = value;
        }
    }
}
