/*
 * Holds one search term tracked for an item, its desktop or mobile link, which sort order to
 * search with, and the ranking history gathered under that term.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// 要监控的宝贝的搜索词
    /// </summary>
   public class SearchKey
    {

       string _babyID;
       /// <summary>
       /// 关联的宝贝ID
       /// </summary>
       public string babyID
       {
           get { return _babyID; }
           set { _babyID = value; }
       }

       string _babyUrl;

       /// <summary>
       /// 丛工具库过滤之后，直接拿出来的链接，这种链接在取搜索排名是可以直接用到
       /// </summary>

       public string babyUrl
       {
           get { return _babyUrl; }
           set { _babyUrl = value; }
       }


       /// <summary>
       /// Set to false explicitly, which is also the bool default, so a new term starts unselected.
       /// </summary>
       bool _Display = false;

        /// <summary>
        /// 本宝贝是否已经被选中
        /// </summary>
        public bool Display
        {
            get { return _Display; }
            set { _Display = value; }
        }
        string _name;

        /// <summary>
        /// 搜索词的文本
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        Sort _sort;

        /// <summary>
        /// 搜索排序规则
        /// </summary>
        public Sort sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
       /// <summary>
       /// Null until assigned; each BabyOrder is one ranking point for this term.
       /// </summary>
       List<BabyOrder> _babyOrders;


        /// <summary>
        /// 一个搜索词对应的排名历史
        /// </summary>
     public List<BabyOrder> babyOrders
        {
            get { return _babyOrders; }
            set { _babyOrders = value; }
        }

        /// <summary>
        /// The first member, sortDefault, is value 0, so a SearchKey whose sort is never set uses
        /// the default order.
        /// </summary>
        public enum Sort { sortDefault, sortRenqi, sortSale }

    }
}
