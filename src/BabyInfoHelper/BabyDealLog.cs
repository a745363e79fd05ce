/*
 * Defines data holders for one trade record of a monitored item and for per-hour sales and ranking
 * points. BabyDealLog stores the raw trade text alongside a parsed DateTime, and its CompareTo
 * orders records by that DateTime alone. A list of BabyDealLog can therefore be sorted with a
 * non-generic sort into ascending trade time. Its days map groups ScoreBabyLog points under string
 * keys. ScoreBabyLog keeps hour, sales and ranking as strings.
 */
using System;
using System.Collections.Generic;

namespace BabyInfoHelper
{
    /// <summary>
    /// baobeijiance.com这个网站中交易历史对应的类
    /// </summary>
    class BabyDealLog:IComparable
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

        string _rmbnum;

        /// <summary>
        /// 宝贝价格
        /// </summary>
        public string rmbnum
        {
            get { return _rmbnum; }
            set { _rmbnum = value; }
        }
        int _amount;

        /// <summary>
        /// 交易件数
        /// </summary>
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

         /// <summary>
         /// Raw trade-time text as read from the page; it is not parsed here, so startDateTime must
         /// be filled separately before sorting.
         /// </summary>
         string _start;
        /// <summary>
        /// 交易时间，网站中取出的文本
        /// </summary>
        public string start
        {
            get { return _start; }
            set { _start = value; }
        }

         DateTime _startDateTime;
        /// <summary>
        /// 本件交易的交易时间
        /// </summary>
        public DateTime startDateTime
        {
            get { return _startDateTime; }
            set { _startDateTime = value; }
        }
        string _buyer;
        /// <summary>
        /// 本件交易交易的买家
        /// </summary>
        public string buyer
        {
            get { return _buyer; }
            set { _buyer = value; }
        }
        string _skuWrap;
        /// <summary>
        ///描述属性，淘宝的原生属性
        /// </summary>
        public string skuWrap
        {
            get { return _skuWrap; }
            set { _skuWrap = value; }
        }
        string _reputation;
        /// <summary>
        /// 描述等级，为卖家购物信用
        /// </summary>
        public string reputation
        {
            get { return _reputation; }
            set { _reputation = value; }
        }
        /// <summary>
        /// Null until assigned; each key maps to that key's list of hourly ScoreBabyLog points.
        /// </summary>
        Dictionary<string, List<ScoreBabyLog>> _days;
        /// <summary>
        /// 本次日期选择，最大可选择59天的数据
        /// </summary>
        public Dictionary<string, List<ScoreBabyLog>> days
        {
            get { return _days; }
            set { _days = value; }
        
        }

        #region IComparable 成员

        /// <summary>
        /// 给排序使用的方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // Stays 0 when both startDateTime values are equal, so records with the same time
            // compare as equal and their relative order after sorting is not fixed.
            int result = 0;
            try
            {
                // Passing anything that is not a BabyDealLog makes this cast throw; the catch
                // below wraps that exception.
                BabyDealLog babyDeallog = (BabyDealLog)obj;
                //按照时间先后升序排列
                if (this.startDateTime > babyDeallog.startDateTime)
                {
                    // A later trade sorts after an earlier one, e.g. 10:05 against 09:30 gives 1,
                    // giving ascending time order.
                    result = 1;
                }
                else if (this.startDateTime < babyDeallog.startDateTime)
                {
                    result = -1;
                }
            }
            catch (Exception e)
            {
                // Any failure in the comparison is rethrown as a plain Exception, with the
                // original kept as InnerException.
                throw new Exception("比较异常", e);
            }

            return result;
        }

        #endregion
     
    }
    /// <summary>
    /// 用于此种情况下的排序算法统计
    /// </summary>
    public class ScoreBabyLog
    {
        /// <summary>
        /// Kept as text like Sales and Ranking, so a caller must parse it before doing arithmetic
        /// or numeric ordering.
        /// </summary>
        string _Hour;

        /// <summary>
        /// 按小时为单位，表示已经交易的宝贝的时间
        /// </summary>
        public string Hour
        {
            get { return _Hour; }
            set { _Hour = value; }
        }
        string _Sales;

        /// <summary>
        /// 当前时间点的销量
        /// </summary>
        public string Sales
        {
            get { return _Sales; }
            set { _Sales = value; }
        }
        string _Ranking;

        /// <summary>
        /// 当前时间点的软件排名
        /// </summary>
        public string Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }


    }
}
