/*
 * Refreshes the search rank, price and sales count of stored items for PC and mobile keywords, and
 * merges the results into each item's JSON file ("<itemID>.txt"). The two Thread_ methods each
 * handle one keyword: they find where the item appears, append a BabyOrder to that keyword's
 * history and write it back. thread_GetALLBabyAtTaoBaoData walks every stored item and calls both
 * methods with isRefresh set. Static userInfo must be set first, because every load and save uses
 * its UserName. Progress and TripTime report the state of a running full refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using zalvazo.UtilsHelper;
using CsharpHttpHelper;
using BabyInfoHelper;
using Ivony.Html;
using BabyInfoHelper.Domain;
using Ivony.Html.Parser;
using 销量与排名.BabyInfoHelper;

namespace zalvazo.services
{
    using zalvazo.Properties;

    public class TaobaoServices
    {
        /// <summary>
        /// Sent with every search request made by both ranking methods.
        /// </summary>
        public string cookie = "";
        public bool isRuning = false;
        /// <summary>
        /// Grows by one on each one-second timer tick, but only while isRuning is true.
        /// </summary>
        public int TripTime = 0;
        /// <summary>
        /// Share of keywords done in the current full refresh, formatted with "P".
        /// </summary>
        public string Progress = "0%";
        /// <summary>
        /// Shared by all instances; its UserName picks the folder and file names for every read and
        /// write.
        /// </summary>
        public static UserInfo userInfo;
        internal delegate void HintPriceChange(BabyDetail message);//声明代理
        internal event HintPriceChange HintPriceChangeEvent;//声明事件
        public static DateTime VIPDateTime;
        public int BabyCount;
        public static int VIPKeyCount = 0; 
        public int KeyCount;
        /// <summary>
        /// Created by the first full refresh and then left running; its ticks drive TripTime.
        /// </summary>
        public System.Timers.Timer TotalTimer;

        public static string Uuid = "";
        public static string linkPay = @"http://www.vendor.example/mall/index.jhtml?";

        /// <summary>
        /// Mobile rank for one keyword. Fetches result pages 1 to 11 in order until the item's ID
        /// shows up, then reads its sales, price and position from the raw response text. With
        /// isRefresh false, the keyword is added to the item's searchMobileKeys. With true, its
        /// newest entry is copied onto the stored keyword with the same name. Any exception is
        /// written to both logs and the file is not saved.
        /// </summary>
        public void Thread_ZhuaQuTaobaoPaiMingDataByPhone(Object searchKeyObject,Boolean isRefresh)
        {
            try
            {
                SearchKey searchKey = (SearchKey)searchKeyObject;

                BabyInfoHelper.Domain.BabyDetail myBabyDetial = LoadBabyFile.loadBabyDetail(searchKey.babyID,userInfo.UserName);

                Int32 MyQuanity = 0;
                string MyPrice = "";

                int ranking = 0;
                bool isFound=false;

                for (int i = 1; i <= 12; i++)
                {
                    // Getting to i == 12 means all 11 pages were searched without a match, so the
                    // results are zeroed and the loop stops.
                    if (i == 12)
                    {

                        ranking = 0;
                        MyPrice = "0";
                        MyQuanity = 0;
                        break;
                    }

                    string html = BabyHelper.GetBabyOrderByPhone(searchKey.name, searchKey.babyID, searchKey.sort, cookie, i);
                    int indexof = -1;
                    // The match must lie after position 0. Its index anchors the three helpers:
                    // sales and rank are read from the text before it, price from the text after
                    // it.
                    if ((indexof = html.IndexOf("\"item_id\":\"" + searchKey.babyID + "\"")) > 0)
                    {
                        MyQuanity = Convert.ToInt32(this.GetQuanity(html, indexof));
                        MyPrice = GetPrice(html, indexof);
                        // This is the position within the page that matched. The page number i
                        // appears only in the text fields.
                        ranking = Convert.ToInt32(GetRanking(html, indexof));
                        //  历史排名入库
                        List<BabyOrder> babyOrders = searchKey.babyOrders;
                        if (babyOrders == null)
                            babyOrders = new List<BabyOrder>();
                        BabyOrder order = new BabyOrder();
                        order.ranking = ranking;
                        order.rankString = "第" + i + "次加载，" + "第" + ranking + "名";

                        // Positions 1–8 count as first screen, 9–36 as mid-page and anything above
                        // 36 as page end. For example, rank 20 on page 2 gives "第2页，页中".
                        if (ranking <= 8)
                        {
                            order.rankInfo = "第" + i + "页，第一屏";
                        }
                        else if (ranking >= 8 && ranking <= 36)
                        {
                            order.rankInfo = "第" + i + "页，页中";
                        }
                        else
                        {
                            order.rankInfo = "第" + i + "页，页尾";
                        }
                        order.rankDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        babyOrders.Add(order);
                        searchKey.babyOrders = babyOrders;
                        isFound = true;

                    }

                    if (isFound)
                    {
                        break;
                    }
                }


                //设置异常关键词
                if (!isFound)
                {
                    List<BabyOrder> babyOrders = searchKey.babyOrders;
                    if (babyOrders == null)
                        babyOrders = new List<BabyOrder>();
                    BabyOrder order = new BabyOrder();
                    order.ranking = ranking;
                    order.rankString = "0";
                    order.rankInfo = "0";
                    order.rankDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    babyOrders.Add(order);
                    searchKey.babyOrders = babyOrders;
                }


                //  历史排名入库
                string babyInfo = LoadBabyFile.getFile(searchKey.babyID +".txt", userInfo.UserName);
                // The file is read again here. All updates go into this copy, and this copy is
                // what gets saved.
                BabyInfoHelper.Domain.BabyDetail existBabyDetail = (BabyInfoHelper.Domain.BabyDetail)HttpHelper.JsonToObject<BabyDetail>(babyInfo);
                // Price and sales change only when a nonzero sales count was found, so a missed
                // lookup keeps the last stored values.
                if (MyQuanity != 0)
                {
                    existBabyDetail.price =  MyPrice;
                    existBabyDetail.quanity = MyQuanity;      
                }

                if (!isRefresh)
                {
                    if (existBabyDetail.searchMobileKeys == null)
                    {
                        existBabyDetail.searchMobileKeys = new List<SearchKey>();
                    }
                    existBabyDetail.searchMobileKeys.Add(searchKey);
                }
                else
                {
                    // In refresh mode, only stored keywords with an equal name get the new entry:
                    // the last element of searchKey.babyOrders, which was just appended above. If
                    // no name matches, nothing reaches the file.
                    foreach (SearchKey ss in existBabyDetail.searchMobileKeys)
                    {
                        if (ss.name.Equals(searchKey.name))
                        {
                            ss.babyOrders.Add(searchKey.babyOrders[searchKey.babyOrders.Count - 1]);
                        }
                    }
                }

                string modifiedBabyDetail = HttpHelper.ObjectToJson(existBabyDetail);
                LoadBabyFile.setFile(searchKey.babyID + ".txt", modifiedBabyDetail,userInfo.UserName);

            }
            catch (Exception ex)
            {
                zennerex.Core.Helper.LogHelper.WriteError("抓取手机端关键词排名信息异常！", ex.ToString());
                WriteLog.writeLog("抓取手机端关键词排名信息异常！" + ex.ToString());
            }
        }

        /// <summary>
        /// PC rank for one keyword. A single BabyHelper.getBabyOrder call supplies the rank, its
        /// texts, price and sales. The merge into the file follows the mobile method, but uses
        /// searchKeys.
        /// </summary>
        public void Thread_ZhuaQuTaobaoPaiMingData(Object searchKeyObject, Boolean isRefresh)
        {
            try
            {
                 SearchKey searchKey = (SearchKey)searchKeyObject;

                 BabyInfoHelper.Domain.BabyDetail myBabyDetial = null;
                 Int32 MyQuanity = 0;
                 // Because MyPrice starts as "0", the IsNullOrEmpty check further down always
                 // passes. The stored price becomes "0" whenever no price came back.
                 string MyPrice = "0";

                 myBabyDetial = BabyHelper.getBabyOrder(searchKey.name, searchKey.babyID, searchKey.sort,this.cookie);

                    if (myBabyDetial.quanity != 0)
                    {
                        MyQuanity = myBabyDetial.quanity;
                    }
                    if (!string.IsNullOrEmpty(myBabyDetial.price))
                    {
                        MyPrice = myBabyDetial.price;
                    }

                //  历史排名入库
                    List<BabyOrder> babyOrders = searchKey.babyOrders;
                    if (babyOrders == null)
                        babyOrders = new List<BabyOrder>();
                    BabyOrder order = new BabyOrder();
                    if (myBabyDetial != null)
                    {
                        try
                        {
                            // If KeyRanking cannot be converted to an int, the rank becomes 66 and
                            // the two rank texts stay unset.
                            order.ranking = Convert.ToInt32(myBabyDetial.KeyRanking);
                            order.rankString = myBabyDetial.RankString;
                            order.rankInfo = myBabyDetial.RankInfo;
                        }
                        catch (Exception e)
                        {
                            order.ranking = 66;
                        }

                    }
          

                    order.rankDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // In refresh mode the entry is not added to the passed key's own list. It goes
                    // only onto stored keys with the same name further down, so it is recorded
                    // once.
                    if (!isRefresh)
                    {
                        babyOrders.Add(order);
                    }
                    searchKey.babyOrders = babyOrders;

                //  历史排名入库
                    string babyInfo = LoadBabyFile.getFile(searchKey.babyID + ".txt", userInfo.UserName);
                    BabyInfoHelper.Domain.BabyDetail existBabyDetail = (BabyInfoHelper.Domain.BabyDetail)HttpHelper.JsonToObject<BabyDetail>(babyInfo);

                    if (MyQuanity != 0)
                    {
                        existBabyDetail.quanity = MyQuanity;
                    }
                    if (!string.IsNullOrEmpty(MyPrice))
                    {
                         existBabyDetail.price =  MyPrice;
                    }

                    if (!isRefresh)
                    {
                        if (existBabyDetail.searchKeys == null)
                        {
                            existBabyDetail.searchKeys = new List<SearchKey>();
                        }
                        existBabyDetail.searchKeys.Add(searchKey);
                    }
                    else
                    {
                        // Every stored keyword whose name equals the passed one receives the same
                        // BabyOrder instance.
                        foreach (SearchKey s in existBabyDetail.searchKeys)
                        {
                            if (s.name.Equals(searchKey.name))
                            {
                                s.babyOrders.Add(order);
                            }
                        }
                    }

                    string modifiedBabyDetail = HttpHelper.ObjectToJson(existBabyDetail);
                    LoadBabyFile.setFile(searchKey.babyID + ".txt", modifiedBabyDetail, userInfo.UserName);
            }
            catch (Exception ex)
            {
                zennerex.Core.Helper.LogHelper.WriteError("抓取PC端关键词排名信息异常！", ex.ToString());
                WriteLog.writeLog("抓取PC端关键词排名信息异常！" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取销量
        /// </summary>
        /// <param name="html"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetQuanity(string html, int index)
        {
            string htmls = html.Substring(0, index);
            htmls = htmls.Substring(htmls.LastIndexOf("\"sold\":\"") + 8);
            htmls = htmls.Substring(0, htmls.IndexOf("\",\"userType\":"));

            if (!string.IsNullOrEmpty(htmls))
            {
                return htmls;
            }
            return "100";
        }

        /// <summary>
        /// 获取价格
        /// </summary>
        /// <param name="htmls"></param>
        /// <returns></returns>
        public string GetPrice(string html, int index)
        {
            string htmls = html.Substring(index);
            htmls = htmls.Substring(htmls.IndexOf("\"price\":\"") + 9);
            htmls = htmls.Substring(0, htmls.IndexOf("\",\"priceColor\":"));

            if (!string.IsNullOrEmpty(htmls))
            {
                return htmls;
            }

            return "100";
        }

        /// <summary>
        /// 获取排名
        /// </summary>
        /// <param name="html"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetRanking(string html, int index)
        {
            string htmls = html.Substring(0, index);
            htmls = htmls.Substring(htmls.IndexOf("listItem\":[{") + 12);
            string[] keys = htmls.Split('{');
            if (keys != null)
            {
                return keys.Count().ToString();
            }

            return "100";
        }

        /// <summary>
        /// Elapsed handler for TotalTimer. System.Timers.Timer raises it on a thread-pool thread.
        /// </summary>
        private void TotalTimer_Tick(object sender, EventArgs e)
        {
            if (isRuning)
            {
                TripTime++;
            }
        }



        // 获取所有宝贝的数据
        public void thread_GetALLBabyAtTaoBaoData()
        {

            if (TotalTimer == null)
            {
                TotalTimer = new System.Timers.Timer();
                TotalTimer.Elapsed += new System.Timers.ElapsedEventHandler(TotalTimer_Tick);
                TotalTimer.Interval = 1000;
                TotalTimer.Enabled = true;
            }


            string[] keys = LoadBabyFile.getBabys(userInfo.UserName + "_babys.txt", userInfo.UserName);
            // These locals have the same names as the fields, so the counts here never reach
            // BabyCount or KeyCount on the instance.
            int BabyCount = 0;

            int KeyCount = 0;
            if (keys != null && keys.Length > 0)
            {
                BabyCount = keys.Length;
                for (int i = 0; i < keys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(keys[i]))
                    {
                        try
                        {
                            BabyInfoHelper.Domain.BabyDetail existBabyDetail = LoadBabyFile.loadBabyDetail(keys[i], userInfo.UserName);
                            if (existBabyDetail != null)
                            {
                                if (existBabyDetail.searchKeys != null)
                                {
                                    KeyCount += existBabyDetail.searchKeys.Count;
                                    // Mobile keywords are counted only when searchKeys is
                                    // non-null, which matches the second pass: it refreshes mobile
                                    // keywords only in that case.
                                    if (existBabyDetail.searchMobileKeys != null)
                                    {
                                        KeyCount += existBabyDetail.searchMobileKeys.Count;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }

            int Progress1 = 0;

            if (keys != null && keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(keys[i]))
                    {
                        try
                        {
                            BabyInfoHelper.Domain.BabyDetail existBabyDetail = LoadBabyFile.loadBabyDetail(keys[i], userInfo.UserName);
                            if (existBabyDetail != null)
                            {
                                if (existBabyDetail.searchKeys != null)
                                {
                                    foreach (SearchKey s in existBabyDetail.searchKeys)
                                    {
                                        SearchKey m = s;
                                        Progress1++;
                                        Thread_ZhuaQuTaobaoPaiMingData(m, true);
                                        System.Threading.Thread.Sleep(500);
                                        // For example, 3 of 12 keywords done gives 0.25, shown as
                                        // something like "25.00%" depending on the current
                                        // culture.
                                        Progress = ((Double)Progress1 / (Double)KeyCount).ToString("P");
                                    }
                                    // A null mobile list is treated as empty, so the loop is
                                    // skipped.
                                    foreach (SearchKey s in existBabyDetail.searchMobileKeys ?? new List<SearchKey>())
                                    {
                                        SearchKey m = s;
                                        Progress1++;
                                        Thread_ZhuaQuTaobaoPaiMingDataByPhone(m, true);
                                        System.Threading.Thread.Sleep(500);
                                        Progress = ((Double)Progress1 / (Double)KeyCount).ToString("P");

                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in one item is logged and the loop goes on with the next
                            // item.
                            WriteLog.writeLog("刷新全部关键词排名异常！" + ex.ToString());
                        }
                    }
                }
            }
        }
    }
}
