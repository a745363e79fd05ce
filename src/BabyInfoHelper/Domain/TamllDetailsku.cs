/*
 * Holds text fields read from a mobile detail response for one item, plus a RateConfig carrying
 * the parameters for that item's review link. Every value is a string or a nested object, with no
 * parsing or validation. All members stay null until the caller assigns them, and RateConfig is
 * linked only through the rateConfig property.
 */
namespace BabyInfoHelper.Domain
{
      /// <summary>
     /// 用于低版本接口，可以拿到销量数据，但是不稳定，已经废弃
      /// 手机数据里面取出来的宝贝详情中相关的数据以及每个类的包装
      /// 他们封装的都是淘宝手机站上需要提交的数据，经过实验，不登录就可以拿到
      /// 这里封装了典型 的data.api.detail.getDetail里面concise里面的内容，冗余
      /// </summary>
   class TamllDetailsku
    {

       /// <summary>
       /// A count kept as raw text; callers must parse it before any numeric use.
       /// </summary>
       string _apiBidCount;

        /// <summary>
        /// 宝贝历史成交件数，katb
        /// </summary>

       public string apiBidCount
       {
           get { return _apiBidCount; }
           set { _apiBidCount = value; }
       }
       /// <summary>
       /// Also raw text and unparsed, like the count above.
       /// </summary>
       string _apiItemViews;

        /// <summary>
        /// 宝贝浏览量，估计被记为次数，此时宝贝不稳定的属性，已拿到最小值算了，不能确认最小值
        /// </summary>

       public string apiItemViews
       {
           get { return _apiItemViews; }
           set { _apiItemViews = value; }
       }

       /// <summary>
       /// Stores the raw text unchanged; this class does not split or interpret it.
       /// </summary>
       string _initApi;

       /// <summary>
       ///主要的部分，描述属性10:0，5:4，3:1是颜色，1:3是size，600033414:3520804对应的是浅灰色长款，1627207:29324即3-6M
       /// </summary>



       public string initApi
       {
           get { return _initApi; }
           set { _initApi = value; }
       }

     
       string _initCspuExtraApi;

        /// <summary>
        /// 未发现有什么用
        /// </summary>

       public string initCspuExtraApi
       {
           get { return _initCspuExtraApi; }
           set { _initCspuExtraApi = value; }
       }


       string _initExtensionApi;

        /// <summary>
        /// 未发现有什么用
        /// </summary>
       public string initExtensionApi
       {
           get { return _initExtensionApi; }
           set { _initExtensionApi = value; }
       }

       string _initExtraApi;

        /// <summary>
        /// 未发现有什么用
        /// </summary>
       public string initExtraApi
       {
           get { return _initExtraApi; }
           set { _initExtraApi = value; }
       }

       /// <summary>
       /// Raw text, with no conversion done here.
       /// </summary>
       string _apiBeans;

        /// <summary>
        /// 天猫积分
        /// </summary>
       public string apiBeans
       {
           get { return _apiBeans; }
           set { _apiBeans = value; }
       }


        /// <summary>
        /// Null until assigned; TamllDetailsku reaches the review-link parameters through this
        /// reference.
        /// </summary>
        RateConfig _rateConfig;

        /// <summary>
        /// 宝贝描述连接对应的配置信息
        /// </summary>
        public RateConfig rateConfig
        {
            get { return _rateConfig; }
            set { _rateConfig = value; }
        }



    }

    /// <summary>
    /// 描述连接对应的访问参数
    /// </summary>
   class RateConfig
    {
        /// <summary>
        /// The item and seller IDs are strings, so they are passed on exactly as they were
        /// received.
        /// </summary>
        string _itemId;
        /// <summary>
        /// 宝贝页面ID
        /// </summary>
        public string itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        string _sellerId;

        /// <summary>
        /// 宝贝卖家ID
        /// </summary>
        public string sellerId
        {
            get { return _sellerId; }
            set { _sellerId = value; }
        }
        string _spuId;

        /// <summary>
        /// catalog的缩写，不知道是什么
        /// </summary>
        public string spuId
        {
            get { return _spuId; }
            set { _spuId = value; }
        }
        /// <summary>
        /// Free text, with no allowed values checked here.
        /// </summary>
        string _listType;

        /// <summary>
        /// 下拉选择的类型
        /// </summary>
        public string listType
        {
            get { return _listType; }
            set { _listType = value; }
        }



    }
}
