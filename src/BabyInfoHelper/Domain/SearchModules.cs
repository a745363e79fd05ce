/*
 * Defines plain property bags for search-box history data. Personalbar owns a Data, Data owns a
 * MetisData, and MetisData holds a list of ShopItem entries. Shopstar, Shopcombotip, Navtablink,
 * Vbaby and Personalbar all share a string status and a bool export. None of these classes has
 * logic, and every reference member stays null until assigned.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain
{//以下几个类是搜索框下的搜索历史记录的创造
    public class Shopstar
    {
        /// <summary>
        /// This status string and the export flag below recur in Shopcombotip, Navtablink, Vbaby
        /// and Personalbar.
        /// </summary>
        string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        bool _export;

        public bool export
        {
            get { return _export; }
            set { _export = value; }
        }

    }
    public class Shopcombotip
    {
        string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        bool _export;

        public bool export
        {
            get { return _export; }
            set { _export = value; }
        }
    }

    public class Navtablink
    {
        string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        bool _export;

        public bool export
        {
            get { return _export; }
            set { _export = value; }
        }

    }
    public class ShopItem
    {
        string _text;

        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        /// <summary>
        /// The count is kept as a string, so any numeric use needs parsing.
        /// </summary>
        string _count;
    

        public string count
        {
            get { return _count; }
            set { _count = value; }
        }
        string _url;
    
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        string _trace;
    
        public string trace
        {
            get { return _trace; }
            set { _trace = value; }
        }

    }
    public class MetisData
    {
        string _nickname;

        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        string _query;
        public string query
        {
            get { return _query; }
            set { _query = value; }
        }

        /// <summary>
        /// Typed as IList, so callers may assign any list implementation; it is null until set.
        /// </summary>
        IList<ShopItem> _shopItems;
        public IList<ShopItem> shopItems
        {
            get { return _shopItems; }
            set { _shopItems = value; }
        }

    

    }
    public class Data
    {
        MetisData _metisData;

        public MetisData metisData
        {
            get { return _metisData; }
            set { _metisData = value; }
        }
        /// <summary>
        /// Elements are untyped objects, so each item must be cast before it is used.
        /// </summary>
        IList<object> _sortList;

        public IList<object> sortList
        {
            get { return _sortList; }
            set { _sortList = value; }
        }
       
        /// <summary>
        /// Plain text with no format checks.
        /// </summary>
        string _tpl;
   

        public string tpl
        {
            get { return _tpl; }
            set { _tpl = value; }
        }

    }

    public class Personalbar
    {
        string _status;
    

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
     /// <summary>
     /// The start of the Personalbar, Data, MetisData, ShopItem chain; it is null until assigned.
     /// </summary>
     Data _data;

        public Data data
        {
            get { return _data; }
            set { _data = value; }
        }
        bool _export;

        public bool export
        {
            get { return _export; }
            set { _export = value; }
        }
    }



    public class Vbaby
    {
        string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        bool _export;

        public bool export
        {
            get { return _export; }
            set { _export = value; }
        }

    }

}
