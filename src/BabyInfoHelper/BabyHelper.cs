/*
 * Fetches Taobao and Tmall search and product pages over HTTP and turns what it scrapes into
 * BabyDetail values. For search rank, getBabyOrder builds a desktop search URL. getTaobaoList
 * pulls the g_page_config JSON embedded in each result page and deserializes it. The loop walks up
 * to twelve pages looking for the item id. For details, getBabyInfo picks tmallDetail or
 * taobaoDetail by URL prefix; each scrapes markup and script fragments, then calls JSONP helpers
 * that fill fields of the same BabyDetail instance. Every fetch except getHtmml goes through the
 * five-argument getHtml, which never returns null; setXiaoHao keeps a numbered list in an ini
 * file.
 */
using BabyInfoHelper.Domain;
using CsharpHttpHelper;
using zennerex.Core.Helper;
using HttpHelpers;
using Ivony.Html;
using Ivony.Html.Parser;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using UtilsHelper;

namespace BabyInfoHelper
{
    /// <summary>
    /// Holds only static members, so it is used without an instance and keeps no state between
    /// calls.
    /// </summary>
    class BabyHelper
    {
        private static void setXiaoHao(XiaoHaoInfo xiaoHaoInfo)
        {
            // Decides between the rewrite path and the append path below.
            bool isUpdate = false;
            IniUtil iniUtil = new IniUtil();
            string count = iniUtil.ReadValue("XiaoHaoList", "XiaoHaoCount");
            if (!String.IsNullOrEmpty(count))
            {
                int xiaohaoCount = int.Parse(count);
                for (int i = 0; i < xiaohaoCount; i++)
                {
                    string content = iniUtil.ReadValue("XiaoHaoList", "ItemXiaoHao" + i);
                    // user[0] is the stored username; the text after the pipe is ignored when
                    // comparing.
                    string[] user = content.Split('|');
                    if (!String.IsNullOrEmpty(xiaoHaoInfo.username) && xiaoHaoInfo.username.Equals(user[0]))
                    {
                        iniUtil.WriteValue("XiaoHaoList", "ItemXiaoHao" + i, xiaoHaoInfo.username + "|" + Application.StartupPath + "\\" + xiaoHaoInfo.username + ".png");
                        isUpdate = true;
                    }
                }
            }
            else
            {
                // With no stored count, the append path writes ItemXiaoHao0 and sets the count to
                // 1.
                count = "0";
            }
            if (!isUpdate)
            {
                // Indexes 0 to count-1 are taken, so the stored count is also the first free
                // index.
                int xiaohaoCount = int.Parse(count); 
                iniUtil.WriteValue("XiaoHaoList", "ItemXiaoHao" + xiaohaoCount, xiaoHaoInfo.username + "|" + Application.StartupPath + "\\" + xiaoHaoInfo.username + ".png");
                iniUtil.WriteValue("XiaoHaoList", "XiaoHaoCount", (xiaohaoCount + 1) + "");
            }

        }
        /// <summary>
        /// Requests one page of the mobile search for the keyword and returns the raw response text
        /// without parsing it. The variant is picked by the numeric value of sort: 0 switches
        /// abtest and wlsort to 9, 2 also adds list style and sort=_sale, and any other value keeps
        /// the abtest and wlsort 8 URL. pageIndex goes straight into the page parameter.
        /// </summary>
        public static string GetBabyOrderByPhone(string searchkeystr, string babyID, BabyInfoHelper.Domain.SearchKey.Sort sort, string cookie, int pageIndex)
        {
            // The keyword is passed through TaoBaoHelper.UrlEncode, so non-ASCII search text
            // reaches the server percent-encoded.
            string url = "http://s.m.taobao.com/search?event_submit_do_new_search_auction=1&_input_charset=utf-8&topSearch=1&atype=b&searchfrom=1&action=home%3Aredirect_app_action&from=1&q=" + 销量与排名.BabyInfoHelper.Domain.TaoBaoHelper.UrlEncode(searchkeystr) + "&sst=1&n=20&buying=buyitnow&m=api4h5&abtest=8&wlsort=8&page=" + pageIndex;
            string xhtml = url;
            // For any other sort value, the default url above is sent.
            if (Convert.ToInt32(sort) == 0)
            {
                xhtml = "http://s.m.taobao.com/search?event_submit_do_new_search_auction=1&_input_charset=utf-8&topSearch=1&atype=b&searchfrom=1&action=home%3Aredirect_app_action&from=1&q=" + 销量与排名.BabyInfoHelper.Domain.TaoBaoHelper.UrlEncode(searchkeystr) + "&sst=1&n=20&buying=buyitnow&m=api4h5&abtest=9&wlsort=9&page=" + pageIndex;
            }
            else if (Convert.ToInt32(sort) == 2)
            {
                xhtml = "http://s.m.taobao.com/search?event_submit_do_new_search_auction=1&_input_charset=utf-8&topSearch=1&atype=b&searchfrom=1&action=home%3Aredirect_app_action&from=1&q=" + 销量与排名.BabyInfoHelper.Domain.TaoBaoHelper.UrlEncode(searchkeystr) + "&sst=1&n=20&buying=buyitnow&m=api4h5&abtest=9&wlsort=9&style=list&closeModues=nav%2Cselecthot%2Conesearch&sort=_sale&page=" + pageIndex;
            }
            // Sent through the iPhone user agent with a null cookie and a fixed mobile search
            // referer.
            return getHtmlMoblie(null, xhtml, "http://s.m.taobao.com/h5?search-btn=&event_submit_do_new_search_auction=1&_input_charset=utf-8&topSearch=1&atype=b&searchfrom=1&action=home%3Aredirect_app_action&from=1");
        }
        /// <summary>
        /// Finds where item babyID appears in desktop search results for the keyword. Sort adds
        /// renqi-desc or sale-desc, and any other value keeps the default order. The first page is
        /// fetched once, and each later page is built from the previous page's currentUrl. On a
        /// match it sets KeyRanking, RankString, RankInfo, price and quanity. If the item is not
        /// found within twelve pages, or paging data runs out, the returned BabyDetail has none of
        /// those set.
        /// </summary>
        public static BabyDetail getBabyOrder(string searchkeystr, string babyID, BabyInfoHelper.Domain.SearchKey.Sort sort, string cookie)
        {
            string url = "https://s.taobao.com/search?q=" + 销量与排名.BabyInfoHelper.Domain.TaoBaoHelper.UrlEncode(searchkeystr);
            if (sort.Equals(BabyInfoHelper.Domain.SearchKey.Sort.sortRenqi))
            {
                url = url + "&sort=renqi-desc";
            }
            else if (sort.Equals(BabyInfoHelper.Domain.SearchKey.Sort.sortSale))
            {
                url = url + "&sort=sale-desc";
            }

            TaobaoList obj = getTaobaoList(url, cookie);
            BabyDetail babyDetail = new BabyDetail();
            int i = 0;
            // pos counts items across all pages seen, 1-based; j restarts at 1 on each page. With
            // 44 items on each of pages 1 and 2, the fifth item on page 3 gets pos 93 and j 5.
            int pos = 1;
            string rank = "0";
            bool getInfo = false;
            while (true)
            {
                if (i > 0)
                {
                    // Paging needs the previous page's mainInfo and page_size; without them the
                    // search stops with whatever babyDetail holds.
                    if (obj != null && obj.mainInfo != null && null != obj.mainInfo.traceInfo.traceData.page_size)
                    {
                        string _url = obj.mainInfo.currentUrl;
                        int page_size = int.Parse(obj.mainInfo.traceInfo.traceData.page_size);
                        // currentUrl is protocol-relative, so "http:" is prefixed; the offset is
                        // page_size times the zero-based page index. Example: page_size 44 and i =
                        // 2 gives data-value=88.
                        obj = getTaobaoList("http:" + _url + "&bcoffset=-4&data-key=s&data-value=" + page_size * i, cookie);
                    }
                    else
                    {
                        break;
                    }
                }
                // A page whose item list has no data is skipped, but pos does not advance for it.
                if (obj != null && null != obj.mods.itemlist.data)
                {
                    int j = 1;
                    foreach (Auction ac in obj.mods.itemlist.data.auctions)
                    {
                        if (null != ac.nid && ac.nid.Equals(babyID))
                        {
                            // Uses the 1-based page number i+1 and the position j within that
                            // page, not the overall pos.
                            string RankString = "第" + (i + 1) + "页第" + j + "名";
                            rank = pos + "";
                            babyDetail.KeyRanking = rank;
                            babyDetail.RankString = RankString;
                            // The first 8 positions count as the first screen; on a page of more
                            // than 16 items the last 8 count as the page tail.
                            if (obj.mods.itemlist.data.auctions.Count > 16)
                            {
                                // Example with 44 items: j = 8 is the first screen, j = 36 is
                                // mid-page (36 <= 44 - 8), and j = 37 to 44 is the page tail.
                                if (j <= 8)
                                {
                                    string paixinWeizhi = "第" + (i + 1) + "页，第一屏";
                                    babyDetail.RankInfo = paixinWeizhi;
                                }
                                else if (j > 8 && j <= obj.mods.itemlist.data.auctions.Count - 8)
                                {
                                    string paixinWeizhi = "第" + (i + 1) + "页，页中";
                                    babyDetail.RankInfo = paixinWeizhi;
                                }
                                else
                                {
                                    string paixinWeizhi = "第" + (i + 1) + "页，页尾";
                                    babyDetail.RankInfo = paixinWeizhi;
                                }
                            }
                            else
                            {
                                // On pages of 16 items or fewer there is no tail region: positions
                                // past 8 are all reported as mid-page.
                                if (j <= 8)
                                {
                                    string paixinWeizhi = "第" + (i + 1) + "页第一屏";
                                    babyDetail.RankInfo = paixinWeizhi;
                                }
                                else
                                {
                                    string paixinWeizhi = "第" + (i + 1) + "页，页中";
                                    babyDetail.RankInfo = paixinWeizhi;
                                }
                            }

                            string seller = ac.nick;
                            // Removes the highlight span markup that search results wrap around
                            // matched keywords.
                            string title = ac.title.Replace("<span class=H>", "").Replace("</span>", "");
                            string price = ac.view_price;
                            babyDetail.price = ac.view_price;
                            // Sales text is cut at its last '人' and the part before it must be a
                            // plain integer. Example: "1500人" gives 1500. With no '人', LastIndexOf
                            // returns -1 and Substring throws.
                            int idx = ac.view_sales.LastIndexOf('人');
                            string xiaoliang = ac.view_sales.Substring(0, idx);
                            babyDetail.quanity = int.Parse(xiaoliang);
                            string xiaoliangStr = ac.view_sales;
                            string pinglun = ac.comment_count;
                            DateTime dateTime = DateTime.Now;
                            // Set only on a match; it ends the page loop right after the inner
                            // foreach breaks.
                            getInfo = true;
                            break;
                        }
                        pos++;
                        j++;
                    }
                }
                if (getInfo)
                {
                    break;
                }
                // i runs from 0 to 11 before this stops, so at most twelve pages are examined.
                if (i > 10)
                {
                    break;
                }
                i++;
            }

            return babyDetail;
        }

        public static string getBabyMobileOrder(string searchkeystr, string babyID, BabyInfoHelper.Domain.SearchKey.Sort sort, string cookie)
        {
            return null;
        }

        /// <summary>
        /// Downloads a search page with the given cookie and deserializes its embedded
        /// g_page_config object into TaobaoList. If the login-box marker appears after position 0,
        /// it only prints a console line and still tries to parse. The regex is greedy and '.' does
        /// not cross line breaks, so the match runs from "g_page_config =" to the last "};" on that
        /// same line. When nothing matches, an empty string is handed to JsonToObject.
        /// </summary>
        public static TaobaoList getTaobaoList(string url, string cookie)
        {
            string html = getHtml(cookie,url);
            if (html.IndexOf("标准登录框") > 0)
            {
                Console.WriteLine("--------------------淘宝登录验证--------------------------");
            }
            string jsonStr = Regex.Match(html, "g_page_config =(.*)};").Value;
            if (!"".Equals(jsonStr))
            {
                jsonStr = jsonStr.Replace("g_page_config =", "");
                // Drops the trailing ';' the pattern captured, keeping the closing brace. Example:
                // " {...};" becomes " {...}".
                jsonStr = jsonStr.Substring(0, jsonStr.Length - 1);
                // Renames every "default" key, at any depth, to "default1" before binding to
                // TaobaoList.
                jsonStr = jsonStr.Replace("\"default\":", "\"default1\":");
            }
            TaobaoList taobaoList = (TaobaoList)HttpHelper.JsonToObject<TaobaoList>(jsonStr);

            return taobaoList;
        }


        public static BabyDetail getBabyInfo(string url, string cookie)
        {
            BabyDetail babyDetail = new BabyDetail();
            try
            {
                if (url.StartsWith("https://detail.tmall.com/item.htm"))
                {
                    babyDetail = tmallDetail(url, cookie);
                }
                else
                {
                    babyDetail = taobaoDetail(url, cookie);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteError("根据url获取宝贝信息", e.ToString());
            }

            return babyDetail;
        }

        /// <summary>
        /// 天猫店铺宝贝信息获取
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static BabyDetail tmallDetail(string url, string cookie)
        {
            // The page itself is fetched without the cookie; the cookie is only used for the API
            // calls made below.
            string html = getHtml(url);
            if (null == html)
            {
                html = "";
            }
            BabyDetail babyDetail = new BabyDetail();

            JumonyParser parser = new JumonyParser();
            IHtmlDocument doc = parser.Parse(html);
            // The first strong element in the page is taken as the seller name.
            var sellerTitle = doc.FindFirst("strong");
            babyDetail.seller = sellerTitle.InnerText();
            babyDetail.title = doc.FindFirst(".tb-detail-hd > h1").InnerText();
            // The booth image src is protocol-relative, hence the "http:" prefix.
            babyDetail.mainImage = "http:" + doc.FindFirst("#J_ImgBooth").Attribute("src").Value();

            // [^\)]+ means this only matches when the Setup argument holds no ')' character
            // anywhere; otherwise json stays empty.
            string json = Regex.Match(html, @"(?<grp0>TShop\.Setup\([^\)]+\);)").Value;
            if (!string.IsNullOrEmpty(json))
            {
                json = json.Replace("TShop.Setup(", "");
                // Replace removes every ");" in the text, not only the closing one.
                json = json.Replace(");", "");
            }

            TamllDetailsku skuObj = (TamllDetailsku)HttpHelper.JsonToObject<TamllDetailsku>(json);
            if (null != skuObj)
            {
                // initApi is the endpoint that getTmallBabyPrice reads for price, stock and sales
                // count.
                getTmallBabyPrice(cookie, url, json, skuObj.initApi,babyDetail);
            }

            getICCP(cookie, url, json, skuObj.apiBeans, babyDetail);
            // Example: itemId 1, spuId 2 and sellerId 3 give
            // ...list_dsr_info.htm?itemId=1&spuId=2&sellerId=3; getRate then adds the callback
            // parameter.
            string tmallRateApi = "https://dsr-rate.tmall.com/list_dsr_info.htm?itemId=" + skuObj.rateConfig.itemId + "&spuId=" + skuObj.rateConfig.spuId + "&sellerId=" + skuObj.rateConfig.sellerId;
            getRate(cookie, url, json, tmallRateApi, babyDetail);

            return babyDetail;
        }

        /// <summary>
        /// 淘宝店铺信息
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static BabyDetail taobaoDetail(string url, string cookie)
        {
            // Scrapes a Taobao item page. Each field sits in its own try block, so one missing
            // element leaves only that field at its default. Counts and rating are then filled by
            // getBabyCount and getRateCount from API URLs embedded in the same HTML.
            string html = getHtml(url);
            if (null == html)
            {
                html = "";
            }
            BabyDetail babyDetail = new BabyDetail();
            JumonyParser parser = new JumonyParser();
            IHtmlDocument doc = parser.Parse(html);

            try
            {
                // The regex accepts any whitespace run before the colon, but the Replace below
                // strips the prefix only when it uses this exact spacing.
                string seller = Regex.Match(html, @"(?<grp0>sellerNick[\s]+: '[^']+',)[^ ]*").Value;
                seller = seller.Replace("sellerNick       : '", "");
                seller = seller.Replace("',", "");
                babyDetail.seller = seller;
            }
            catch (Exception e)
            {

            }
            try
            {
                // Thumbnail fallback: it stays only if the #J_ImgBooth lookup below throws,
                // because on success that lookup overwrites it.
                babyDetail.mainImage = "http:" + doc.FindFirst("#J_UlThumb > li > div > a > img").Attribute("data-src").Value();
            }
            catch (Exception e)
            {

            }
            try
            {
                babyDetail.mainImage = "http:" + doc.FindFirst("#J_ImgBooth").Attribute("src").Value();
            }
            catch (Exception e)
            {

            }
            // If the pattern is absent, dataapi ends up empty and both dates below come out as
            // the Unix epoch.
            string dataapi = Regex.Match(html, @"(?<grp0>g_config\.recordsApi = '[^']+';)").Value;
            // The recordsApi URL is kept in babyDetail.dataapi as well as being mined for dates
            // below.
            dataapi = dataapi.Replace("g_config.recordsApi = '", "");
            dataapi = dataapi.Replace("';", "");
            babyDetail.dataapi = dataapi;
            try
            {
                // The lookarounds take the ends value between "ends=" and "&starts" and the starts
                // value between "starts=" and "&item_id". This relies on the parameter order ends,
                // starts, item_id. Both are written as yyyy-MM-dd HH:mm:ss.
                long startsI = DateUtil.GetUnixTick(dataapi, @"(?<=starts=)(.*?)(?=&item_id)");
                DateTime startsDT = DateUtil.UnixToDateTime(startsI);
                babyDetail.dtStart = startsDT.ToString("yyyy-MM-dd HH:mm:ss");
                long endsI = DateUtil.GetUnixTick(dataapi, @"(?<=ends=)(.*?)(?=&starts)");
                DateTime endsDT = DateUtil.UnixToDateTime(endsI);
                babyDetail.dtEnd = endsDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception e)//未开售
            {
            }
            try
            {
                babyDetail.title = doc.FindFirst(".tb-main-title").InnerText();
            }
            catch (Exception e)
            {

            }


            string sku = Regex.Match(html, @"(?<grp0>Hub\.config\.set\('sku',[^\)]+\);)").Value;
            if (!string.IsNullOrEmpty(sku))
            {
                sku = sku.Replace("Hub.config.set('sku',", "");
                sku = sku.Replace(");", "");
            }
            try
            {
                string priceApi = Regex.Match(html, @"(?<grp0>wholeSibUrl[\s]+: '[^']+',)").Value;
                priceApi = priceApi.Replace("wholeSibUrl      : '", "");
                priceApi = priceApi.Replace("',", "");
                // Price is read only when a .tb-price block exists; otherwise babyDetail.price
                // keeps its default.
                if (doc.Exists(".tb-price"))
                {
                    try
                    {
                        babyDetail.price = doc.FindFirst(".tb-price > .tb-rmb-num").InnerText();
                    }
                    catch (Exception e)
                    {

                    }

                }


                string quanityObject = Regex.Match(html, @"(?<grp0>apiItemInfo[\s]+: '[^']+',)").Value;
                quanityObject = quanityObject.Replace("apiItemInfo      : '", "");
                quanityObject = quanityObject.Replace("',", "");
            }
            catch (Exception e)
            {

            }


            // Both helpers return the same instance they were given, so the reassignment keeps
            // every field set so far.
            babyDetail = getBabyCount(cookie, html, babyDetail);
            babyDetail = getRateCount(cookie, html, babyDetail);
            return babyDetail;
        }


        /// <summary>
        /// Reads the initApi JSON with the item page as referer and fills price, stock and quanity,
        /// each in its own try so one failure does not block the others. The whole response body is
        /// written to the error log first. Without a "def" entry, the lowest price across all
        /// priceInfo entries wins. An entry with a promotionList contributes only its promotion
        /// prices, not its own price.
        /// </summary>
        private static void getTmallBabyPrice(string cookie, string refurl, string sku, string taobaoSkuUrl, BabyDetail babyDetail)
        {
            try
            {
                string taobaoApi = "http:" + taobaoSkuUrl;
                string promoDataHtml = getHtml(cookie, taobaoApi, refurl);
                LogHelper.WriteError("获取天猫详情中价格--promoDataHtml==", promoDataHtml);
                if (!string.IsNullOrEmpty(promoDataHtml))
                {
                    JObject jsonObj = JObject.Parse(promoDataHtml);
                    try
                    {
                        if (jsonObj["defaultModel"]["itemPriceResultDO"]["priceInfo"]["def"] == null)
                        {
                            // Each child of priceInfo is a JProperty; its value is parsed again as
                            // a separate JObject.
                            List<JToken> tokens = jsonObj["defaultModel"]["itemPriceResultDO"]["priceInfo"].ToList();
                            // -1 marks "not set yet". If priceInfo has no entries, the stored
                            // price is the text "-1".
                            double price = -1;
                            for (int i = 0; i < tokens.Count; i++)
                            {
                                JProperty t = (JProperty)tokens[i];
                                string jsonJB = t.Value.ToString();
                                JObject jsonself = JObject.Parse(jsonJB);
                                if (jsonself["promotionList"] == null)
                                {
                                    double tempPrice = (double)jsonself["price"];
                                    // Example: entry A priced 99 with no promotions and entry B
                                    // with promotions 89 and 95 leave price at 89, stored as "89".
                                    if (price < 0 || price > tempPrice)
                                    {
                                        price = tempPrice;
                                    }

                                }
                                else
                                {
                                    List<JToken> tokens2 = jsonself["promotionList"].ToList();
                                    for (int j = 0; j < tokens2.Count; j++)
                                    {
                                        JObject t2 = (JObject)tokens2[j];
                                        double tempPrice = (double)t2["price"];
                                        if (price < 0 || price > tempPrice)
                                        {
                                            price = tempPrice;
                                        }

                                    }
                                }
                            }
                            babyDetail.price = price.ToString();

                        }
                        else
                        {
                            if (jsonObj["defaultModel"]["itemPriceResultDO"]["priceInfo"]["def"]["promotionList"] == null)
                            {
                                babyDetail.price = jsonObj["defaultModel"]["itemPriceResultDO"]["priceInfo"]["def"]["price"].ToString();
                            }
                            else
                            {
                                // With a promotion list present, only its first element's price is
                                // used, not the lowest.
                                babyDetail.price = jsonObj["defaultModel"]["itemPriceResultDO"]["priceInfo"]["def"]["promotionList"][0]["price"].ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                        LogHelper.WriteError("获取天猫详情中获取价格", e.ToString());
                    }
                    try
                    {
                        // Stock and sales must be plain integers; any other text makes int.Parse
                        // throw, which is caught and logged.
                        babyDetail.stock = int.Parse(jsonObj["defaultModel"]["inventoryDO"]["totalQuantity"].ToString());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                        LogHelper.WriteError("获取天猫详情中获取库存", e.ToString());
                    }
                    try
                    {
                        babyDetail.quanity = int.Parse(jsonObj["defaultModel"]["sellCountDO"]["sellCount"].ToString());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                        LogHelper.WriteError("获取天猫详情中获取销量", e.ToString());
                    }

                }
            }
            catch (Exception e)
            {

                Console.WriteLine(e.ToString());
                LogHelper.WriteError("获取天猫详情中价格", e.ToString());
            }
        }


        /// <summary>
        /// 获取宝贝收藏量
        /// </summary>
        /// <param name="cookie"></param>
        /// <param name="refurl"></param>
        /// <param name="sku"></param>
        /// <param name="taobaoSkuUrl"></param>
        /// <param name="babyDetail"></param>
        private static void getICCP(string cookie, string refurl, string sku, string taobaoSkuUrl, BabyDetail babyDetail)
        {
            try
            {
                // apiBeans is protocol-relative; the fixed callback name is what lets the wrapper
                // be stripped by plain Replace calls below.
                string taobaoApi = "http:" + taobaoSkuUrl + "&callback=jsonp199";
                string promoDataHtml = getHtml(cookie, taobaoApi, refurl);
                if (!string.IsNullOrEmpty(promoDataHtml))
                {
                    promoDataHtml = promoDataHtml.Replace("jsonp199(", "");
                    promoDataHtml = promoDataHtml.Replace(");", "");
                    JObject obj = JObject.Parse(promoDataHtml);
                    IEnumerable<JToken> children = obj.Children();
                    foreach (JToken t in children)
                    {
                        // Takes the first top-level property whose name starts with "ICCP"; a
                        // non-integer value throws and is logged, leaving ICCP unchanged.
                        if (((JProperty)t).Name.StartsWith("ICCP"))
                        {
                            string ICCP = ((JProperty)t).Value.ToString();
                            babyDetail.ICCP = int.Parse(ICCP);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteError("获取天猫详情中收藏量", e.ToString());
            }
        }
        /// <summary>
        /// 获取评论次数
        /// </summary>
        /// <param name="cookie"></param>
        /// <param name="refurl"></param>
        /// <param name="sku">无用</param>
        /// <param name="taobaoSkuUrl"></param>
        /// <param name="babyDetail"></param>
        private static void getRate(string cookie, string refurl, string sku, string taobaoSkuUrl, BabyDetail babyDetail)
        {
            try
            {
                // No "http:" prefix here because tmallDetail passes a complete https URL.
                string taobaoApi = taobaoSkuUrl + "&callback=jsonp175";
                string promoDataHtml = getHtml(cookie, taobaoApi, refurl);
                if (!string.IsNullOrEmpty(promoDataHtml))
                {
                    promoDataHtml = promoDataHtml.Replace("jsonp175(", "");
                    // This removes every ')' in the response, including any inside string values,
                    // not just the one closing the callback.
                    promoDataHtml = promoDataHtml.Replace(")", "");
                    JObject obj = JObject.Parse(promoDataHtml); 

                    // A missing dsr object makes this indexer throw; the catch leaves rate
                    // unchanged.
                    if (obj["dsr"]["rateTotal"] != null)
                    {
                        babyDetail.rate = (int)obj["dsr"]["rateTotal"];
                    }

                }
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message);
                LogHelper.WriteError("获取天猫详情中评论", e.ToString());
            }
        }

        /// <summary>
        /// Finds the counterApi URL in the Taobao page, calls it as JSONP and copies values from
        /// keys containing "ICCP" into ICCP and keys containing "ICVT" into ICVT. If several keys
        /// match, the last one wins. When no counterApi is found the request still goes to
        /// "http:&amp;callback=jsonp117". All errors are swallowed, and the instance is returned as
        /// it was.
        /// </summary>
        private static BabyDetail getBabyCount(string cookie, string html, BabyDetail babyDetail)
        {
            try
            {
                string counterApi = Regex.Match(html, @"(?<grp0>counterApi[\s]+: '[^']+',)").Value;
                if (!string.IsNullOrEmpty(counterApi))
                {
                    counterApi = counterApi.Replace("counterApi       : '", "");
                    counterApi = counterApi.Replace("',", "");
                }
                // Prefixes the protocol and adds the callback whose wrapper the two Replace calls
                // below strip.
                counterApi = "http:" + counterApi + "&callback=jsonp117";
                string promoDataHtml = getHtml(cookie, counterApi);
                promoDataHtml = promoDataHtml.Replace("jsonp117(", "");
                promoDataHtml = promoDataHtml.Replace(");", "");
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Dictionary<string, string> dictObj = serializer.Deserialize<Dictionary<string, string>>(promoDataHtml);
                foreach (KeyValuePair<string, string> kitem in dictObj)
                {
                    if (kitem.Key.Contains("ICCP"))
                    {
                        babyDetail.ICCP = int.Parse(kitem.Value);
                    }
                    else if (kitem.Key.Contains("ICVT"))
                    {
                        babyDetail.ICVT = int.Parse(kitem.Value);
                    }
                }
            }
            catch (Exception e)
            {

            }

            return babyDetail;
        }

        /// <summary>
        /// Same flow as getBabyCount, but for rateCounterApi with callback jsonp118. The first
        /// property whose name starts with "ICE" becomes rate. On the Taobao path this is the only
        /// source of rate; on the Tmall path getRate fills it.
        /// </summary>
        private static BabyDetail getRateCount(string cookie, string html, BabyDetail babyDetail)
        {
            try
            {
                string rateCounterApi = Regex.Match(html, @"(?<grp0>rateCounterApi[\s]+: '[^']+',)").Value;//获取评价数接口
                if (!string.IsNullOrEmpty(rateCounterApi))
                {
                    rateCounterApi = rateCounterApi.Replace("rateCounterApi   : '", "");
                    rateCounterApi = rateCounterApi.Replace("',", "");
                }
                rateCounterApi = "http:" + rateCounterApi + "&callback=jsonp118";
                string promoDataHtml = getHtml(cookie, rateCounterApi);
                if (!string.IsNullOrEmpty(promoDataHtml))
                {
                    promoDataHtml = promoDataHtml.Replace("jsonp118(", "");
                    promoDataHtml = promoDataHtml.Replace(");", "");
                    JObject obj = JObject.Parse(promoDataHtml);
                    IEnumerable<JToken> children = obj.Children();
                    foreach (JToken t in children)
                    {
                        if (((JProperty)t).Name.StartsWith("ICE"))
                        {
                            string ICE = ((JProperty)t).Value.ToString();
                            babyDetail.rate = int.Parse(ICE);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return babyDetail;
        }

        private static void getcat(string cookie, BabyDetail babyDetail)
        {
            // The title is appended to q without URL encoding.
            string url = "http://list.taobao.com/itemlist/default.htm?_input_charset=utf-8&json=on&cat=0&style=grid&pcat=food2011&rr=1&commend=all&pSize=96&callback=jsonp127&q=" + babyDetail.title;
            string html = getHtml(cookie, url);
            // Line breaks and tabs are removed so the single-line regex below can span what was a
            // multi-line response.
            html = html.Replace("\r", "");
            html = html.Replace("\n", "");
            html = html.Replace("\t", "");
            // The lazy .+? stops at the first "}]", so the captured array ends at the first
            // object-then-bracket sequence.
            html = Regex.Match(html, @"(?<grp0>""catList"":.+?\}\])").Value;
            html = html.Replace("\"catList\":", "");

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            List<Dictionary<string, string>> dictObj = serializer.Deserialize<List<Dictionary<string, string>>>(html);
            string cat = "";
            int i = 0;
            // Only the first "name" key of each category object is used, joined with commas.
            // Example: names A then B give "A,B"; an empty list gives "".
            foreach (Dictionary<string, string> item in dictObj)
            {
                foreach (KeyValuePair<string, string> kitem in item)
                {
                    if ("name".Equals(kitem.Key))
                    {
                        if (i == 0)
                        {
                            cat = kitem.Value;
                        }
                        else
                        {
                            cat = cat + "," + kitem.Value;
                        }
                        i++;
                        break;
                    }
                }
            }
            babyDetail.cat = cat;
        }

        /// <summary>
        /// Maps fifteen exact range texts to level labels, five for each of three symbols. Matching
        /// is exact and uses the full-width dash, so an ASCII hyphen or extra spaces fall through.
        /// Unmatched input is returned unchanged.
        /// </summary>
        private static string getReputation(string reputation)
        {
            if ("4－10个买家信用积分".Equals(reputation))
            {
                reputation = "1心";
            }
            else if ("11－40个买家信用积分".Equals(reputation))
            {
                reputation = "2心";
            }
            else if ("41－90个买家信用积分".Equals(reputation))
            {
                reputation = "3心";
            }
            else if ("91－150个买家信用积分".Equals(reputation))
            {
                reputation = "4心";
            }
            else if ("151－250个买家信用积分".Equals(reputation))
            {
                reputation = "5心";
            }
            else if ("251－500个买家信用积分".Equals(reputation))
            {
                reputation = "1钻";
            }
            else if ("501－1000个买家信用积分".Equals(reputation))
            {
                reputation = "2钻";
            }
            else if ("1001－2000个买家信用积分".Equals(reputation))
            {
                reputation = "3钻";
            }
            else if ("2001－5000个买家信用积分".Equals(reputation))
            {
                reputation = "4钻";
            }
            else if ("5001－10000个买家信用积分".Equals(reputation))
            {
                reputation = "5钻";
            }
            else if ("10001－20000个买家信用积分".Equals(reputation))
            {
                reputation = "1冠";
            }
            else if ("20001－50000个买家信用积分".Equals(reputation))
            {
                reputation = "2冠";
            }
            else if ("50001－100000个买家信用积分".Equals(reputation))
            {
                reputation = "3冠";
            }
            else if ("100001－200000个买家信用积分".Equals(reputation))
            {
                reputation = "4冠";
            }
            else if ("200001－500000个买家信用积分".Equals(reputation))
            {
                reputation = "5冠";
            }
            return reputation;
        }


        /// <summary>
        /// Fetches with an empty cookie and no referer, then parses the result with Jumony.
        /// </summary>
        private static IHtmlDocument getDocument(string url)
        {
            string html = getHtml("", url);
            JumonyParser parser = new JumonyParser();
            IHtmlDocument doc = parser.Parse(html);
            return doc;
        }

        /// <summary>
        /// Same as above, but sends the given cookie.
        /// </summary>
        private static IHtmlDocument getDocument(string cookie, string url)
        {
            string html = getHtml(cookie, url);
            JumonyParser parser = new JumonyParser();
            IHtmlDocument doc = parser.Parse(html);
            return doc;
        }

        /// <summary>
        /// Empty cookie and, through the next overload, empty referer.
        /// </summary>
        private static string getHtml(string url)
        {
            return getHtml("", url);
        }


        private static string getHtml(string cookie, string url)
        {
            return getHtml(cookie, url, "");
        }
        /// <summary>
        /// Every desktop request sends the IE9 user agent and this GBK content type.
        /// </summary>
        private static string getHtml(string cookie, string url, string rurl)
        {
            string userAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)";
            string contentType = "application/x-javascript;charset=GBK";
            return getHtml(cookie, url, rurl, userAgent, contentType);
        }
        /// <summary>
        /// Same request settings as the desktop path except for the iPhone Safari user agent.
        /// </summary>
        public static string getHtmlMoblie(string cookie, string url, string rurl)
        {
            string userAgent = "Mozilla/5.0 (iPhone; CPU iPhone OS 7_0 like Mac OS X; en-us) AppleWebKit/537.51.1 (KHTML, like Gecko) Version/7.0 Mobile/11A465 Safari/9537.53";
            string contentType = "application/x-javascript;charset=GBK";
            return getHtml(cookie, url, rurl, userAgent, contentType);
        }
        /// <summary>
        /// Issues a single GET through DMHttpHelper with redirects followed and response case
        /// preserved. Cookie and referer are passed through as given.
        /// </summary>
        private static string getHtml(string cookie, string url, string rurl, string userAgent, string contentType)
        {
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项   
                Method = "get",//URL     可选项 默认为Get   
                IsToLower = false,//得到的HTML代码是否转成小写     可选项默认转小写   
                Cookie = cookie,//字符串Cookie     可选项   
                Referer = rurl,//来源URL     可选项   
                Postdata = "",//Post数据     可选项GET时不需要写   
                Timeout = 100000,//连接超时时间     可选项默认为100000   
                ReadWriteTimeout = 30000,//写入Post数据超时时间     可选项默认为30000   
                UserAgent = userAgent,
                ContentType = contentType,
                Allowautoredirect = true,//是否根据３０１跳转     可选项   
                ProxyIp = "",//代理服务器IP   
                ResultType = CsharpHttpHelper.Enum.ResultType.String//返回数据类型是Byte还是$String   
            };

            HttpHelperResult result = DMHttpHelper.httpHelper(item);

            string html = result.html;
            // Normalising null to "" is what lets callers call IndexOf, Replace and Regex.Match on
            // the result without null checks.
            if (null == html)
            {
                html = "";
            }
            return html;
        }
        /// <summary>
        /// 原始获取网页
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string getHtmml(string url)
        {

            // Bypasses the HttpItem path entirely: no cookie, user agent or referer is set, and
            // the body is always decoded as UTF-8 whatever charset the server declares. Errors
            // from GetResponse, such as a WebException on an error status, reach the caller. The
            // using blocks dispose the reader, stream and response in reverse order.
            Uri u = new Uri(url);
            WebRequest wq = WebRequest.Create(u);
            using (WebResponse wp = wq.GetResponse())
            using (Stream ws = wp.GetResponseStream())
            using (StreamReader sr = new StreamReader(ws, Encoding.GetEncoding("utf-8")))
            {
                string allData = sr.ReadToEnd();
                return allData;
            }
        }

    }

}
