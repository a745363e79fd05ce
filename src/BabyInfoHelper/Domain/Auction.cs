/*
 * Holds one listing record as plain mutable state: every public property reads and writes its own
 * private field with no checks or conversion, so strings and object references start as null.
 * Nested records hang off it by reference: i2iTags, shopcard and the icon list. The public
 * property names keep lower-case and underscore spellings such as raw_title and pic_url, while the
 * backing fields use underscore-prefixed camel case, so any code that maps by member name sees the
 * property spelling.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Auction {
        private I2iTags _i2iTags;
        private string _nid;
        private string _category;
        private string _pid;
        private string _title;
        private string _rawTitle;
        private string _picUrl;
        private string _detailUrl;
        /// <summary>
        /// Prices, fees, sales and comment counts are kept as text, so reading them as numbers is
        /// left to callers and may fail on values that are not numeric.
        /// </summary>
        private string _viewPrice;
        private string _viewFee;
        private string _itemLoc;
        private string _reservePrice;
        private string _viewSales;
        private string _commentCount;
        private string _userId;
        private string _nick;
        private Shopcard _shopcard;
        /// <summary>
        /// The setter stores the list reference it is given, so later changes a caller makes to
        /// that list show through this property, and it stays null until assigned.
        /// </summary>
        private IList<Icon> _icon;
        private string _commentUrl;
        private string _shopLink;
        public I2iTags i2iTags {
            get => _i2iTags;
            set => _i2iTags = value;
        }
        public string nid {
            get => _nid;
            set => _nid = value;
        }
        public string category {
            get => _category;
            set => _category = value;
        }
        public string pid {
            get => _pid;
            set => _pid = value;
        }
        public string title {
            get => _title;
            set => _title = value;
        }
        public string raw_title {
            get => _rawTitle;
            set => _rawTitle = value;
        }
        public string pic_url {
            get => _picUrl;
            set => _picUrl = value;
        }
        public string detail_url {
            get => _detailUrl;
            set => _detailUrl = value;
        }
        public string view_price {
            get => _viewPrice;
            set => _viewPrice = value;
        }
        public string view_fee {
            get => _viewFee;
            set => _viewFee = value;
        }
        public string item_loc {
            get => _itemLoc;
            set => _itemLoc = value;
        }
        public string reserve_price {
            get => _reservePrice;
            set => _reservePrice = value;
        }
        public string view_sales {
            get => _viewSales;
            set => _viewSales = value;
        }
        public string comment_count {
            get => _commentCount;
            set => _commentCount = value;
        }
        public string user_id {
            get => _userId;
            set => _userId = value;
        }
        public string nick {
            get => _nick;
            set => _nick = value;
        }
        public Shopcard shopcard {
            get => _shopcard;
            set => _shopcard = value;
        }
        public IList<Icon> icon {
            get => _icon;
            set => _icon = value;
        }
        public string comment_url {
            get => _commentUrl;
            set => _commentUrl = value;
        }
        public string shopLink {
            get => _shopLink;
            set => _shopLink = value;
        }
    }
}
