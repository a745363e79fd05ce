// Stand-in for the marketplace's servers: desktop and mobile search, Taobao and Tmall item pages,
// their counter, price and review APIs, and item images. Every answer is computed from the request
// and the catalogue (stubs/catalogue.json), in the formats that the program's scraping code reads.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public class CatalogueItem
    {
        public string id, title, seller, price, start, end;
        public int sales, reviews, favourites, stock;
        public bool tmall;
    }

    public class Marketplace
    {
        public const int DesktopPageSize = 44;
        public const int MobilePageSize = 20;
        public readonly List<CatalogueItem> Items;

        public Marketplace(string cataloguePath)
        {
            Items = JObject.Parse(File.ReadAllText(cataloguePath))["items"].ToObject<List<CatalogueItem>>();
        }

        public CatalogueItem Find(string id)
        {
            return Items.FirstOrDefault(i => i.id == id);
        }

        public StubResponse Handle(StubRequest r)
        {
            switch (r.Host)
            {
                case "s.taobao.com": return DesktopSearch(r);
                case "s.m.taobao.com": return MobileSearch(r);
                case "item.taobao.com": return ItemPage(r, TaobaoPage);
                case "detail.tmall.com": return ItemPage(r, TmallPage);
                case "count.taobao.com": return Jsonp(r, Keys(r, k => Find(Last(k))?.favourites.ToString()));
                case "rate.taobao.com": return Jsonp(r, Keys(r, k => (JToken)Find(Last(k))?.reviews));
                case "mdskip.tmall.com": return TmallInit(r);
                case "dsr-rate.tmall.com": return Jsonp(r, new JObject { ["dsr"] = new JObject { ["rateTotal"] = Find(r.Query["itemId"])?.reviews ?? 0 } }, "");
                case "img.alicdn.com": return Image();
            }
            return null;
        }

        /// <summary>
        /// Items whose title holds every word of the query, in the order the sort asks for:
        /// catalogue order, sales ("sale-desc", "_sale") or favourites ("renqi-desc").
        /// </summary>
        public List<CatalogueItem> Search(string q, string sort)
        {
            string[] words = (q ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // A title must contain every space-separated query word literally, and a blank query
            // finds nothing; the marketplace's own search segments words and ranks by relevance
            // rather than by literal containment.
            IEnumerable<CatalogueItem> found = Items.Where(i => words.Length > 0 && words.All(w => i.title.Contains(w)));
            if (sort == "sale-desc" || sort == "_sale") found = found.OrderByDescending(i => i.sales);
            else if (sort == "renqi-desc") found = found.OrderByDescending(i => i.favourites);
            return found.ToList();
        }

        private StubResponse DesktopSearch(StubRequest r)
        {
            string q = r.Query["q"], sort = r.Query["sort"];
            int offset = int.Parse(r.Query["data-value"] ?? "0");
            List<CatalogueItem> page = Search(q, sort).Skip(offset).Take(DesktopPageSize).ToList();
            string currentUrl = "//s.taobao.com/search?q=" + Uri.EscapeDataString(q) + (string.IsNullOrEmpty(sort) ? "" : "&sort=" + sort);
            var config = new
            {
                pageName = "mainsrp",
                mods = new
                {
                    itemlist = new
                    {
                        status = "show",
                        data = new
                        {
                            auctions = page.Select(i => new
                            {
                                nid = i.id,
                                title = Highlight(i.title, q),
                                raw_title = i.title,
                                pic_url = "//img.alicdn.com/imgextra/" + i.id + ".jpg",
                                detail_url = ItemUrl(i),
                                view_price = i.price,
                                view_sales = i.sales + "人付款",
                                comment_count = i.reviews.ToString(),
                                nick = i.seller
                            })
                        }
                    }
                },
                mainInfo = new { currentUrl, traceInfo = new { traceData = new { page_size = DesktopPageSize.ToString() } } }
            };
            return StubResponse.Text("<html><head><meta charset=\"utf-8\"></head><body><script>\n    g_page_config = " +
                JsonConvert.SerializeObject(config) + ";\n    g_srp_loadCss();\n</script></body></html>");
        }

        private StubResponse MobileSearch(StubRequest r)
        {
            int page = int.Parse(r.Query["page"] ?? "1");
            List<CatalogueItem> items = Search(r.Query["q"], r.Query["sort"]);
            var result = new
            {
                totalResults = items.Count.ToString(),
                listItem = items.Skip((page - 1) * MobilePageSize).Take(MobilePageSize).Select(i => new
                {
                    title = i.title,
                    sold = i.sales.ToString(),
                    userType = i.tmall ? "1" : "0",
                    item_id = i.id,
                    nick = i.seller,
                    price = i.price,
                    priceColor = "#f40",
                    pic_path = "//img.alicdn.com/imgextra/" + i.id + ".jpg"
                })
            };
            return StubResponse.Text(JsonConvert.SerializeObject(result), "application/json; charset=utf-8");
        }

        private StubResponse ItemPage(StubRequest r, Func<CatalogueItem, string> page)
        {
            CatalogueItem item = Find(r.Query["id"]);
            return item == null ? StubResponse.Text("", "text/html; charset=utf-8", 404) : StubResponse.Text(page(item));
        }

        private static string TaobaoPage(CatalogueItem i)
        {
            long starts = new DateTimeOffset(DateTime.Parse(i.start)).ToUnixTimeMilliseconds();
            long ends = new DateTimeOffset(DateTime.Parse(i.end)).ToUnixTimeMilliseconds();
            return "<html><head><meta charset=\"utf-8\"><title>" + i.title + "</title></head><body>\n<script>\nvar g_config = {\n" +
                "    sellerNick       : '" + i.seller + "', \n" +
                "    counterApi       : '//count.taobao.com/counter3?keys=ICCP_1_" + i.id + "',\n" +
                "    rateCounterApi   : '//rate.taobao.com/detailCount.do?keys=ICE_3_feedcount-" + i.id + "',\n};\n" +
                "g_config.recordsApi = '//tbskip.taobao.com/json/show_buyer_list.htm?page_size=15&ends=" + ends + "&starts=" + starts + "&item_id=" + i.id + "';\n</script>\n" +
                "<h3 class=\"tb-main-title\" data-title=\"" + i.title + "\">\n    " + i.title + "\n</h3>\n" +
                "<div class=\"tb-price\"><em class=\"tb-rmb\">¥</em><em class=\"tb-rmb-num\">" + i.price + "</em></div>\n" +
                "<img id=\"J_ImgBooth\" src=\"//img.alicdn.com/imgextra/" + i.id + ".jpg\">\n</body></html>";
        }

        private static string TmallPage(CatalogueItem i)
        {
            var setup = new
            {
                initApi = "//mdskip.tmall.com/core/initItemDetail.htm?itemId=" + i.id,
                apiBeans = "//count.taobao.com/counter3?keys=ICCP_1_" + i.id,
                rateConfig = new { itemId = i.id, sellerId = "s" + i.id, spuId = "p" + i.id }
            };
            return "<html><head><meta charset=\"utf-8\"></head><body>\n<div class=\"slogo\"><strong>" + i.seller + "</strong></div>\n" +
                "<div class=\"tb-detail-hd\"><h1>\n    " + i.title + "\n</h1></div>\n" +
                "<img id=\"J_ImgBooth\" src=\"//img.alicdn.com/imgextra/" + i.id + ".jpg\">\n" +
                "<script>TShop.Setup(" + JsonConvert.SerializeObject(setup) + ");</script>\n</body></html>";
        }

        private StubResponse TmallInit(StubRequest r)
        {
            CatalogueItem i = Find(r.Query["itemId"]);
            if (i == null) return StubResponse.Text("{}", "application/json; charset=utf-8");
            JObject model = new JObject
            {
                ["itemPriceResultDO"] = new JObject { ["priceInfo"] = new JObject { ["def"] = new JObject { ["price"] = i.price } } },
                ["inventoryDO"] = new JObject { ["totalQuantity"] = i.stock },
                ["sellCountDO"] = new JObject { ["sellCount"] = i.sales.ToString() }
            };
            return StubResponse.Text(new JObject { ["defaultModel"] = model }.ToString(Formatting.None), "application/json; charset=utf-8");
        }

        private static string ItemUrl(CatalogueItem i)
        {
            return (i.tmall ? "//detail.tmall.com" : "//item.taobao.com") + "/item.htm?id=" + i.id;
        }

        private static string Highlight(string title, string q)
        {
            foreach (string w in q.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                title = title.Replace(w, "<span class=H>" + w + "</span>");
            }
            return title;
        }

        /// <summary>The counter keys of the query ("A,B"), each with its value; keys end in the item id.</summary>
        private static JObject Keys(StubRequest r, Func<string, JToken> value)
        {
            JObject result = new JObject();
            foreach (string key in (r.Query["keys"] ?? "").Split(','))
            {
                JToken v = value(key);
                if (v != null) result[key] = v;
            }
            return result;
        }

        private static string Last(string key)
        {
            return key.Substring(key.LastIndexOfAny(new[] { '_', '-' }) + 1);
        }

        private static StubResponse Jsonp(StubRequest r, JObject data, string end = ";")
        {
            return StubResponse.Text(r.Query["callback"] + "(" + data.ToString(Formatting.None) + ")" + end, "application/javascript; charset=utf-8");
        }

        private static StubResponse Image()
        {
            // Every image request, whatever its path, gets the same blank white 60×60 PNG, where
            // the real image host serves the item's own picture.
            using (Bitmap bitmap = new Bitmap(60, 60))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
                bitmap.Save(ms, ImageFormat.Png);
                return new StubResponse { ContentType = "image/png", Body = ms.ToArray() };
            }
        }
    }
}
