using System.Collections.Generic;
#pragma warning disable CS1591

namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Top-level record whose members mix numeric ids, string values and references to nested info
    /// types (image, cart, postage, coupon, item info); none of those references is created here,
    /// so each stays null until assigned.
    /// </summary>
    public class TaobaoSku
    {
        private int _rstShopId;
        public int rstShopId
        {
            get => _rstShopId;
            set => _rstShopId = value;
        }

        /// <summary>
        /// Held as a long while valItemId and valItemIdStr hold strings; nothing in this class
        /// keeps the three in step, so updating one leaves the others unchanged.
        /// </summary>
        private long _rstItemId;
        public long rstItemId
        {
            get => _rstItemId;
            set => _rstItemId = value;
        }

        private int _rstdk;
        public int rstdk
        {
            get => _rstdk;
            set => _rstdk = value;
        }

        private string _rstShopcatlist;
        public string rstShopcatlist
        {
            get => _rstShopcatlist;
            set => _rstShopcatlist = value;
        }

        private string _valLoginIndicator;
        public string valLoginIndicator
        {
            get => _valLoginIndicator;
            set => _valLoginIndicator = value;
        }

        private string _valFastBuyUrl;
        public string valFastBuyUrl
        {
            get => _valFastBuyUrl;
            set => _valFastBuyUrl = value;
        }

        /// <summary>
        /// A string, unlike rstItemId, so any numeric comparison or lookup needs an explicit parse
        /// by the caller; an unset value is null rather than an empty string.
        /// </summary>
        private string _valItemId;
        public string valItemId
        {
            get => _valItemId;
            set => _valItemId = value;
        }

        /// <summary>
        /// Reference to a separately defined type; the setter stores the reference itself, so later
        /// changes through another holder of the same instance show up here too.
        /// </summary>
        private ValImageInfo _valImageInfo;
        public ValImageInfo valImageInfo
        {
            get => _valImageInfo;
            set => _valImageInfo = value;
        }

        private ValCartInfo _valCartInfo;
        public ValCartInfo valCartInfo
        {
            get => _valCartInfo;
            set => _valCartInfo = value;
        }

        private string _apiRelateMarket;
        public string apiRelateMarket
        {
            get => _apiRelateMarket;
            set => _apiRelateMarket = value;
        }

        private string _apiAddCart;
        public string apiAddCart
        {
            get => _apiAddCart;
            set => _apiAddCart = value;
        }

        /// <summary>
        /// Kept as an int while valPointRate below is a string, so the two rates cannot be compared
        /// or combined without a conversion done elsewhere.
        /// </summary>
        private int _valVipRate;
        public int valVipRate
        {
            get => _valVipRate;
            set => _valVipRate = value;
        }

        private string _valPointRate;
        public string valPointRate
        {
            get => _valPointRate;
            set => _valPointRate = value;
        }

        private string _wholeSibUrl;
        public string wholeSibUrl
        {
            get => _wholeSibUrl;
            set => _wholeSibUrl = value;
        }

        private string _apiItemViews;
        public string apiItemViews
        {
            get => _apiItemViews;
            set => _apiItemViews = value;
        }

        private string _apiItemReviews;
        public string apiItemReviews
        {
            get => _apiItemReviews;
            set => _apiItemReviews = value;
        }

        private string _apiItemCollects;
        public string apiItemCollects
        {
            get => _apiItemCollects;
            set => _apiItemCollects = value;
        }

        private string _apiBidCount;
        public string apiBidCount
        {
            get => _apiBidCount;
            set => _apiBidCount = value;
        }

        private string _valTimeLeft;
        public string valTimeLeft
        {
            get => _valTimeLeft;
            set => _valTimeLeft = value;
        }

        /// <summary>
        /// A second string form of the item id besides valItemId; the two fields are independent
        /// and may differ.
        /// </summary>
        private string _valItemIdStr;
        public string valItemIdStr
        {
            get => _valItemIdStr;
            set => _valItemIdStr = value;
        }

        private string _valReviewsApi;
        public string valReviewsApi
        {
            get => _valReviewsApi;
            set => _valReviewsApi = value;
        }

        private string _reportApi;
        public string reportApi
        {
            get => _reportApi;
            set => _reportApi = value;
        }

        private string _redirectUrl;
        public string redirectUrl
        {
            get => _redirectUrl;
            set => _redirectUrl = value;
        }

        /// <summary>
        /// Defaults to false, so a freshly built object reports reviews as not shown until this is
        /// set.
        /// </summary>
        private bool _valShowReviews;
        public bool valShowReviews
        {
            get => _valShowReviews;
            set => _valShowReviews = value;
        }

        /// <summary>
        /// Stays null when never assigned; read it only after checking for null.
        /// </summary>
        private ValPostFee _valPostFee;
        public ValPostFee valPostFee
        {
            get => _valPostFee;
            set => _valPostFee = value;
        }

        private string _apiItemInfo;
        public string apiItemInfo
        {
            get => _apiItemInfo;
            set => _apiItemInfo = value;
        }

        /// <summary>
        /// Null by default like the other nested references; there is no empty placeholder
        /// instance.
        /// </summary>
        private Coupon _coupon;
        public Coupon coupon
        {
            get => _coupon;
            set => _coupon = value;
        }

        private ValItemInfo _valItemInfo;
        public ValItemInfo valItemInfo
        {
            get => _valItemInfo;
            set => _valItemInfo = value;
        }
    }

    /// <summary>
    /// Purchase-limit counters held as plain ints; negative values and any amountCanBuy larger than
    /// restrictAmount are stored as given, because the setters enforce no relation between them.
    /// </summary>
    public class Def
    {
        private int _amountCanBuy;
        public int amountCanBuy
        {
            get => _amountCanBuy;
            set => _amountCanBuy = value;
        }

        private int _restrictAmount;
        public int restrictAmount
        {
            get => _restrictAmount;
            set => _restrictAmount = value;
        }

        private int _restrictType;
        public int restrictType
        {
            get => _restrictType;
            set => _restrictType = value;
        }
    }

    /// <summary>
    /// Wrapper whose single member holds the Def limits; the chain
    /// BuyerRestrictInfoDO.amountRestrictInfoMap.def needs two null checks before the counters can
    /// be read.
    /// </summary>
    public class AmountRestrictInfoMap
    {
        private Def _def;
        public Def def
        {
            get => _def;
            set => _def = value;
        }
    }

    /// <summary>
    /// The success flag and the nested map are set independently, so success can be true while the
    /// map is still null, and the other way round.
    /// </summary>
    public class BuyerRestrictInfoDO
    {
        private AmountRestrictInfoMap _amountRestrictInfoMap;
        public AmountRestrictInfoMap amountRestrictInfoMap
        {
            get => _amountRestrictInfoMap;
            set => _amountRestrictInfoMap = value;
        }

        /// <summary>
        /// Defaults to false; the same kind of success flag recurs in several classes below, each
        /// with its own storage.
        /// </summary>
        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }
    }

    /// <summary>
    /// Its areaId is separate storage from ItemPriceResultDO.areaId; nothing ties the two together.
    /// </summary>
    public class DeliveryDO
    {
        private int _areaId;
        public int areaId
        {
            get => _areaId;
            set => _areaId = value;
        }

        private string _deliveryAddress;
        public string deliveryAddress
        {
            get => _deliveryAddress;
            set => _deliveryAddress = value;
        }

        private string _destination;
        public string destination
        {
            get => _destination;
            set => _destination = value;
        }

        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }
    }

    /// <summary>
    /// Page-display flags and counters; the bools start false and the ints start 0 until assigned.
    /// </summary>
    public class DetailPageTipsDO
    {
        private int _crowdType;
        public int crowdType
        {
            get => _crowdType;
            set => _crowdType = value;
        }

        private bool _hideIcons;
        public bool hideIcons
        {
            get => _hideIcons;
            set => _hideIcons = value;
        }

        private bool _jhs99;
        public bool jhs99
        {
            get => _jhs99;
            set => _jhs99 = value;
        }

        private int _minicartSurprise;
        public int minicartSurprise
        {
            get => _minicartSurprise;
            set => _minicartSurprise = value;
        }

        private int _priceDisplayType;
        public int priceDisplayType
        {
            get => _priceDisplayType;
            set => _priceDisplayType = value;
        }

        /// <summary>
        /// Typed as a list of object, so its elements may be of any type and callers must cast or
        /// check each one; the setter keeps the list reference, not a copy.
        /// </summary>
        private IList<object> _primaryPicIcons;
        public IList<object> primaryPicIcons
        {
            get => _primaryPicIcons;
            set => _primaryPicIcons = value;
        }

        private bool _prime;
        public bool prime
        {
            get => _prime;
            set => _prime = value;
        }

        private bool _showDou12CornerIcon;
        public bool showDou12CornerIcon
        {
            get => _showDou12CornerIcon;
            set => _showDou12CornerIcon = value;
        }

        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }
    }

    /// <summary>
    /// Its halfOffItem is independent of the property with the same name on ItemPriceResultDO;
    /// setting one leaves the other unchanged.
    /// </summary>
    public class DoubleElevenDO
    {
        private bool _doubleElevenItem;
        public bool doubleElevenItem
        {
            get => _doubleElevenItem;
            set => _doubleElevenItem = value;
        }

        private bool _halfOffItem;
        public bool halfOffItem
        {
            get => _halfOffItem;
            set => _halfOffItem = value;
        }

        private bool _showAtmosphere;
        public bool showAtmosphere
        {
            get => _showAtmosphere;
            set => _showAtmosphere = value;
        }

        private bool _showRightRecommendedArea;
        public bool showRightRecommendedArea
        {
            get => _showRightRecommendedArea;
            set => _showRightRecommendedArea = value;
        }

        /// <summary>
        /// An int with no range check, so any value, including negatives, is stored as given.
        /// </summary>
        private int _step;
        public int step
        {
            get => _step;
            set => _step = value;
        }

        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }
    }

    /// <summary>
    /// Two independent flags; queryProm here is not linked to ItemPriceResultDO.queryProm.
    /// </summary>
    public class ChangeLocationGateway
    {
        private bool _queryDelivery;
        public bool queryDelivery
        {
            get => _queryDelivery;
            set => _queryDelivery = value;
        }

        private bool _queryProm;
        public bool queryProm
        {
            get => _queryProm;
            set => _queryProm = value;
        }
    }

    /// <summary>
    /// Declares no members, so an instance carries no data; only whether Trade.addToBuyNow is null
    /// or not says anything.
    /// </summary>
    public class AddToBuyNow
    {
    }

    /// <summary>
    /// Empty like AddToBuyNow; a non-null instance differs from null only by being present.
    /// </summary>
    public class AddToCart
    {
    }

    /// <summary>
    /// Holds the two empty marker types above; both start null.
    /// </summary>
    public class Trade
    {
        private AddToBuyNow _addToBuyNow;
        public AddToBuyNow addToBuyNow
        {
            get => _addToBuyNow;
            set => _addToBuyNow = value;
        }

        private AddToCart _addToCart;
        public AddToCart addToCart
        {
            get => _addToCart;
            set => _addToCart = value;
        }
    }

    /// <summary>
    /// Reaching changeLocationGateway or trade needs a null check first, as neither is created with
    /// the object.
    /// </summary>
    public class GatewayDO
    {
        private ChangeLocationGateway _changeLocationGateway;
        public ChangeLocationGateway changeLocationGateway
        {
            get => _changeLocationGateway;
            set => _changeLocationGateway = value;
        }

        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }

        private Trade _trade;
        public Trade trade
        {
            get => _trade;
            set => _trade = value;
        }
    }

    /// <summary>
    /// No members, so InventoryDO.skuQuantity records no per-variant figures; it is either null or
    /// an empty instance.
    /// </summary>
    public class SkuQuantity
    {
    }

    /// <summary>
    /// Both icTotalQuantity and totalQuantity are kept, and no code checks that they agree.
    /// </summary>
    public class InventoryDO
    {
        private bool _hidden;
        public bool hidden
        {
            get => _hidden;
            set => _hidden = value;
        }

        /// <summary>
        /// A 32-bit int, so a stored count above 2,147,483,647 cannot be held; reading it back
        /// gives exactly what was assigned.
        /// </summary>
        private int _icTotalQuantity;
        public int icTotalQuantity
        {
            get => _icTotalQuantity;
            set => _icTotalQuantity = value;
        }

        private SkuQuantity _skuQuantity;
        public SkuQuantity skuQuantity
        {
            get => _skuQuantity;
            set => _skuQuantity = value;
        }

        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }

        private int _totalQuantity;
        public int totalQuantity
        {
            get => _totalQuantity;
            set => _totalQuantity = value;
        }

        private int _type;
        public int type
        {
            get => _type;
            set => _type = value;
        }
    }

    /// <summary>
    /// One promotion entry, reached through Def2.promotionList; prices are strings and times are
    /// longs, with no parsing or checks here.
    /// </summary>
    public class PromotionList
    {
        private int _amountPromLimit;
        public int amountPromLimit
        {
            get => _amountPromLimit;
            set => _amountPromLimit = value;
        }

        private string _amountRestriction;
        public string amountRestriction
        {
            get => _amountRestriction;
            set => _amountRestriction = value;
        }

        private string _basePriceType;
        public string basePriceType
        {
            get => _basePriceType;
            set => _basePriceType = value;
        }

        private int _canBuyCouponNum;
        public int canBuyCouponNum
        {
            get => _canBuyCouponNum;
            set => _canBuyCouponNum = value;
        }

        /// <summary>
        /// Stored as a long with no unit conversion; startTime is not checked to come before
        /// endTime.
        /// </summary>
        private long _endTime;
        public long endTime
        {
            get => _endTime;
            set => _endTime = value;
        }

        private string _extraPromPrice;
        public string extraPromPrice
        {
            get => _extraPromPrice;
            set => _extraPromPrice = value;
        }

        private string _extraPromText;
        public string extraPromText
        {
            get => _extraPromText;
            set => _extraPromText = value;
        }

        private int _extraPromTextType;
        public int extraPromTextType
        {
            get => _extraPromTextType;
            set => _extraPromTextType = value;
        }

        private int _extraPromType;
        public int extraPromType
        {
            get => _extraPromType;
            set => _extraPromType = value;
        }

        private bool _limitProm;
        public bool limitProm
        {
            get => _limitProm;
            set => _limitProm = value;
        }

        private bool _postageFree;
        public bool postageFree
        {
            get => _postageFree;
            set => _postageFree = value;
        }

        /// <summary>
        /// A string, so comparing two prices as text orders them by character: "10.00" sorts before
        /// "9.00" because '1' is less than '9'. Parse to a number before comparing amounts.
        /// </summary>
        private string _price;
        public string price
        {
            get => _price;
            set => _price = value;
        }

        private string _promType;
        public string promType
        {
            get => _promType;
            set => _promType = value;
        }

        private bool _start;
        public bool start
        {
            get => _start;
            set => _start = value;
        }

        private long _startTime;
        public long startTime
        {
            get => _startTime;
            set => _startTime = value;
        }

        private int _status;
        public int status
        {
            get => _status;
            set => _status = value;
        }

        private bool _tfCartSupport;
        public bool tfCartSupport
        {
            get => _tfCartSupport;
            set => _tfCartSupport = value;
        }

        private bool _tmallCartSupport;
        public bool tmallCartSupport
        {
            get => _tmallCartSupport;
            set => _tmallCartSupport = value;
        }

        /// <summary>
        /// This type is a string, while the property of the same name on InventoryDO is an int; the
        /// two are unrelated.
        /// </summary>
        private string _type;
        public string type
        {
            get => _type;
            set => _type = value;
        }

        private bool _unLogBrandMember;
        public bool unLogBrandMember
        {
            get => _unLogBrandMember;
            set => _unLogBrandMember = value;
        }

        private bool _unLogShopVip;
        public bool unLogShopVip
        {
            get => _unLogShopVip;
            set => _unLogShopVip = value;
        }

        private bool _unLogTbvip;
        public bool unLogTbvip
        {
            get => _unLogTbvip;
            set => _unLogTbvip = value;
        }
    }

    /// <summary>
    /// Pricing holder reached through ItemPriceResultDO.priceInfo.def; its price string and the
    /// entries in promotionList are stored separately and nothing keeps them consistent.
    /// </summary>
    public class Def2
    {
        private bool _areaSold;
        public bool areaSold
        {
            get => _areaSold;
            set => _areaSold = value;
        }

        private string _price;
        public string price
        {
            get => _price;
            set => _price = value;
        }

        /// <summary>
        /// Null by default, which is not the same as an empty list; callers should treat null and
        /// zero entries as separate cases, for example by checking for null before reading Count.
        /// </summary>
        private IList<PromotionList> _promotionList;
        public IList<PromotionList> promotionList
        {
            get => _promotionList;
            set => _promotionList = value;
        }
    }

    /// <summary>
    /// Wrapper whose single member holds Def2, adding one more step that can be null on the way to
    /// the prices.
    /// </summary>
    public class PriceInfo
    {
        private Def2 _def;
        public Def2 def
        {
            get => _def;
            set => _def = value;
        }
    }

    /// <summary>
    /// Overall price result; its success flag, its flags and the nested priceInfo are all set
    /// independently, so a true success does not mean priceInfo has been filled.
    /// </summary>
    public class ItemPriceResultDO
    {
        private int _areaId;
        public int areaId
        {
            get => _areaId;
            set => _areaId = value;
        }

        private bool _duo11Item;
        public bool duo11Item
        {
            get => _duo11Item;
            set => _duo11Item = value;
        }

        /// <summary>
        /// An int with no range check, stored as given.
        /// </summary>
        private int _duo11Stage;
        public int duo11Stage
        {
            get => _duo11Stage;
            set => _duo11Stage = value;
        }

        private bool _extraPromShowRealPrice;
        public bool extraPromShowRealPrice
        {
            get => _extraPromShowRealPrice;
            set => _extraPromShowRealPrice = value;
        }

        private bool _halfOffItem;
        public bool halfOffItem
        {
            get => _halfOffItem;
            set => _halfOffItem = value;
        }

        private bool _hasDPromotion;
        public bool hasDPromotion
        {
            get => _hasDPromotion;
            set => _hasDPromotion = value;
        }

        private bool _hasMobileProm;
        public bool hasMobileProm
        {
            get => _hasMobileProm;
            set => _hasMobileProm = value;
        }

        private bool _hideMeal;
        public bool hideMeal
        {
            get => _hideMeal;
            set => _hideMeal = value;
        }

        /// <summary>
        /// Null until assigned; the full path to a promotion entry is
        /// priceInfo.def.promotionList[i], and each of the first three steps can be null.
        /// </summary>
        private PriceInfo _priceInfo;
        public PriceInfo priceInfo
        {
            get => _priceInfo;
            set => _priceInfo = value;
        }

        private bool _queryProm;
        public bool queryProm
        {
            get => _queryProm;
            set => _queryProm = value;
        }

        /// <summary>
        /// Defaults to false, so an object that was never filled in reads as unsuccessful.
        /// </summary>
        private bool _success;
        public bool success
        {
            get => _success;
            set => _success = value;
        }
    }
}
