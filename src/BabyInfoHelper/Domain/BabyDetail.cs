/*
 * Defines the in-memory model of one monitored item and the history records attached to it.
 * BabyDetail holds the item's identity, title, price and stock values, together with lists of
 * PriceHistory, TitleHistory, SearchKey and BabyDealLog entries. The three rank strings start as
 * "0", but every list starts as null and must be assigned before use. BabyOrder holds a single
 * ranking point. OrderList groups those points under one item, one search term and one
 * SearchKey.Sort order.
 */
using System;
using System.Collections.Generic;

namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// baobeijiance.com_l_item.cpc对应的类，包含很多宝贝的信息
    /// </summary>
    class BabyDetail
    {
        /// <summary>
        /// Starts as "0" rather than null, so a rank that was never filled in still shows as zero.
        /// </summary>
        private string _KeyRanking = "0";
       public string KeyRanking { get { return _KeyRanking; }set { _KeyRanking = value; } }
         /// <summary>
         /// Also defaults to "0"; it is kept as text and is never parsed in this class.
         /// </summary>
         private string _RankString="0";
        /// <summary>
        /// 手机数据库内部的浏览排名
        /// </summary>
        public string RankString { get { return _RankString; } set { _RankString = value; } }

        /// <summary>
        /// Also defaults to "0", matching the other two rank strings.
        /// </summary>
        private string _RankInfo="0";
        /// <summary>
        /// 基于手机数据的综合搜索排名
        /// </summary>
        public string RankInfo { get { return _RankInfo; } set { _RankInfo = value; } }
      
        string _babyID;
        /// <summary>
        /// 宝贝的ID
        /// </summary>

        public string babyID
        {
            get { return _babyID; }
            set { _babyID = value; }

        }

        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        bool _IsMobile;

        /// <summary>
        /// 是否是手机宝贝
        /// </summary>
        public bool IsMobile
        {
            get { return _IsMobile; }
            set { _IsMobile = value; }
        }
     

        string _babyUrl;

        /// <summary>
        /// 宝贝链接
        /// </summary>
        public string babyUrl
        {
            get { return _babyUrl; }
            set { _babyUrl = value; }
        }
        /// <summary>
        /// Monitoring start and end are kept as strings, so any date comparison needs parsing
        /// first.
        /// </summary>
        string _dtStart;

        /// <summary>
        /// 【存储在数据库中】开始监控的时间
        /// </summary>
        public string dtStart
        {
            get { return _dtStart; }
            set { _dtStart = value; }
        }

        string _dtEnd;

        /// <summary>
        /// 【存储在数据库中】监控的截至
        /// </summary>
        public string dtEnd
        {
            get { return _dtEnd; }
            set { _dtEnd = value; }
        }
      

        string _title;

        /// <summary>
        /// 【存储在数据库中】宝贝初始标题
        /// </summary>
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        string _price;

        /// <summary>
        /// 【存储在数据库中】宝贝初始价格
        /// </summary>
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }
        string _oldPrice;

        /// <summary>
        /// 【存储在数据库中】宝贝初始原价
        /// </summary>
        public string oldPrice
        {
            get { return _oldPrice; }
            set { _oldPrice = value; }
        }

        /// <summary>
        /// Held as a string, unlike isChangeTitle, which is a bool.
        /// </summary>
        string _isChangePrice;

        /// <summary>
        /// 【存储在数据库中】宝贝是否修改过价格
        /// </summary>
        public string isChangePrice
        {
            get { return _isChangePrice; }
            set { _isChangePrice = value; }
        }

        /// <summary>
        /// Null until assigned; callers must create the list before adding PriceHistory entries.
        /// </summary>
        List<PriceHistory> _prices;

        /// <summary>
        /// 【存储在数据库中】宝贝历史价格修改信息
        /// </summary>
        public List<PriceHistory> prices
        {
            get { return _prices; }
            set { _prices = value; }
        }

        bool _isChangeTitle;

        /// <summary>
        /// 【存储在数据库中】宝贝是否已经修改过标题
        /// </summary>
        public bool isChangeTitle
        {
            get { return _isChangeTitle; }
            set { _isChangeTitle = value; }
        }

        /// <summary>
        /// Null until assigned, like prices.
        /// </summary>
        List<TitleHistory> _titles;

        /// <summary>
        /// 【存储在数据库中】宝贝标题修改历史记录
        /// </summary>
        public List<TitleHistory> titles
        {
            get { return _titles; }
            set { _titles = value; }
        }


        /// <summary>
        /// Defaults to 0, so an unset value cannot be told apart from a real stock of zero.
        /// </summary>
        int _quanity;

        /// <summary>
        /// 【存储在数据库中】下架前 的库存
        /// </summary>
        public int quanity
        {
            get { return _quanity; }
            set { _quanity = value; }
        }

        string _seller;
        /// <summary>
        /// 【存储在数据库中】本宝贝所有者
        /// </summary>
        public string seller
        {
            get { return _seller; }
            set { _seller = value; }
        }
        /// <summary>
        /// Used as it stands; this class only stores the integer.
        /// </summary>
        int _ICCP;
        /// <summary>
        /// 【存储在数据库中】ICCP其实是京东宝贝油组中起作用的链接的瞎写
        /// </summary>
        public int ICCP
        {
            get { return _ICCP; }
            set { _ICCP = value; }
        }
        int _rate;

        /// <summary>
        /// 【存储在数据库中】宝贝描述人数
        /// </summary>
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// Integer defaulting to 0, stored with no checks.
        /// </summary>
        int _ICVT;

        /// <summary>
        /// 【存储在数据库中】ICVT是京东宝贝油组中起作用的链接的瞎写
        /// </summary>
        public int ICVT
        {
            get { return _ICVT; }
            set { _ICVT = value; }
        }
        int _stock;

        /// <summary>
        /// 【存储在数据库中】下架前的宝贝刊码
        /// </summary>
        public int stock
        {
            get { return _stock; }
            set { _stock = value; }
        }

        string _cat;
        /// <summary>
        /// 【存储在数据库中】宝贝对应的系列
        /// </summary>
        public string cat
        {
            get { return _cat; }
            set { _cat = value; }
        }
        string _mainImage;

        /// <summary>
        /// 【存储在数据库中】宝贝主图
        /// </summary>
        public string mainImage
        {
            get { return _mainImage; }
            set { _mainImage = value; }
        }

        string _dataapi;

        /// <summary>
        /// 【存储在数据库中】低版本接口
        /// </summary>
        public string dataapi
        {
            get { return _dataapi; }
            set { _dataapi = value; }
        }

        /// <summary>
        /// This list and searchMobileKeys keep desktop and mobile search terms apart, and both are
        /// null until assigned.
        /// </summary>
        List<SearchKey> _searchKeys;

        /// <summary>
        /// 【存储在数据库中】低版本接口
        /// </summary>
        public List<SearchKey> searchKeys
        {
            get { return _searchKeys; }
            set { _searchKeys = value; }
        }

        List<SearchKey> _searchMobileKeys;

        /// <summary>
        /// 【存储在数据库中】低版本接口
        /// </summary>
        public List<SearchKey> searchMobileKeys
        {
            get { return _searchMobileKeys; }
            set { _searchMobileKeys = value; }
        }

        /// <summary>
        /// Null until assigned; each BabyDealLog element can be ordered by trade time through its
        /// CompareTo.
        /// </summary>
        List<BabyDealLog> _babyDealLogs;

        /// <summary>
        /// 【存储在数据库中】宝贝交易历史
        /// 低版本接口
        /// </summary>
        public List<BabyDealLog> babyDealLogs
        {
            get { return _babyDealLogs; }
            set { _babyDealLogs = value; }
        }


    }

    /// <summary>
    /// 宝贝的标题修改历史记录对应的类，融合在宝贝详情里面
    /// </summary>
    class TitleHistory
    {
        string _title;
        /// <summary>
        /// 宝贝的标题
        /// </summary>
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Status is free text; no set of allowed values is enforced here.
        /// </summary>
        DateTime _titleDate;

        /// <summary>
        /// 宝贝标题修改的日期
        /// </summary>
        public DateTime titleDate
        {
            get { return _titleDate; }
            set { _titleDate = value; }
        }
        string _status;

        /// <summary>
        /// 宝贝标题的修改记录状态
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    /// <summary>
    /// 宝贝的价格修改历史记录对应的类，融合在宝贝详情里面
    /// </summary>
    class PriceHistory
    {
        string _price;
        /// <summary>
        /// 宝贝修改的价格
        /// </summary>
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// Uses a DateTime, while the price itself stays a string.
        /// </summary>
        DateTime _priceDate;
        /// <summary>
        /// 价格的修改日期
        /// </summary>
        public DateTime priceDate
        {
            get { return _priceDate; }
            set { _priceDate = value; }
        }
        string _status;

        /// <summary>
        /// 价格修改记录的状态
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
    /// <summary>
    /// 宝贝的详情
    /// </summary>
    public class BabyOrder
    {
        /// <summary>
        /// An int that defaults to 0, while the two rank fields below are strings with no default.
        /// </summary>
        int _ranking;

        /// <summary>
        /// 宝贝的排名
        /// </summary>
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        string _rankDate;
        /// <summary>
        /// 排名的存在日期
        /// </summary>
        public string rankDate
        {
            get { return _rankDate; }
            set { _rankDate = value; }
        }
        string _rankString;
        /// <summary>
        /// 淘宝排序 排名，指的是统计组内部自己软件数据中 的排序
        /// </summary>
        public string rankString
        {
            get { return _rankString; }
            set { _rankString = value; }
        }
        string _rankInfo;


        /// <summary>
        /// 指的是在淘宝官方搜索结果中的排名
        /// </summary>

        public string rankInfo
        {
            get { return _rankInfo; }
            set { _rankInfo = value; }
        }
    }
    /// <summary>
    /// 一个宝贝所在的各个搜索排名的集合，融合在宝贝详情里面
    /// </summary>
    class OrderList
    {
        string _babyID;

        /// <summary>
        /// 本宝贝的ID
        /// </summary>
        public string babyID
        {
            get { return _babyID; }
            set { _babyID = value; }
        }

        string _searchKeyName;

        /// <summary>
        /// 搜索词
        /// </summary>
        public string searchKeyName
        {
            get { return _searchKeyName; }
            set { _searchKeyName = value; }
        }
        /// <summary>
        /// Uses the same enum as SearchKey.sort, so the two values can be compared directly.
        /// </summary>
        SearchKey.Sort _sort;

        /// <summary>
        /// 搜索排序
        /// </summary>
        public SearchKey.Sort sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// Null until assigned; it holds the successive ranking points for this item, search term
        /// and sort order.
        /// </summary>
        List<BabyOrder> _babyOrders;

        /// <summary>
        /// 排序种种
        /// </summary>
        public List<BabyOrder> babyOrders
        {
            get { return _babyOrders; }
            set { _babyOrders = value; }
        }
    }
}
