/*
 * Runs the item-page scraper and both keyword-rank scrapers against fixed catalogue data and
 * checks what they return or store. The detail tests read the result of BabyHelper.getBabyInfo
 * directly. The rank tests first store a bare record with Track, run a TaobaoServices scrape, and
 * then reload the record from the user's folder to see what was added. The last test runs the bulk
 * refresh over the listed items and checks that it appended one more rank to each keyword.
 */
using System.Collections.Generic;
using BabyInfoHelper;
using BabyInfoHelper.Domain;
using CsharpHttpHelper;
using Xunit;
using zalvazo.services;
using 销量与排名.BabyInfoHelper;

namespace zalvazo.Tests
{
    /// <summary>
    /// Item details and keyword ranks, scraped from the marketplace stand-in (stubs/catalogue.json)
    /// that test.sh starts and points http_proxy at.
    /// </summary>
    public class ScrapingTests
    {
        const string Dress = "连衣裙";

        [Fact]
        public void TaobaoItemPageGivesItsDetails()
        {
            // The Taobao test checks the listing start time, while the Tmall test below checks
            // sales count and stock instead.
            BabyDetail detail = BabyHelper.getBabyInfo("http://item.taobao.com/item.htm?id=520000000001", "");

            Assert.Equal("2026新款雪纺连衣裙女夏季款1", detail.title);
            Assert.Equal("时尚女装店", detail.seller);
            Assert.Equal("http://img.alicdn.com/imgextra/520000000001.jpg", detail.mainImage);
            Assert.Equal("231.00", detail.price);
            Assert.Equal(17559, detail.ICCP);
            Assert.Equal(148, detail.rate);
            Assert.Equal("2026-01-12 09:00:00", detail.dtStart);
        }

        [Fact]
        public void TmallItemPageGivesItsDetailsAndStock()
        {
            BabyDetail detail = BabyHelper.getBabyInfo("https://detail.tmall.com/item.htm?id=520000000002", "");

            Assert.Equal("2026新款碎花连衣裙女春秋款2", detail.title);
            Assert.Equal("简约生活馆旗舰店", detail.seller);
            Assert.Equal("http://img.alicdn.com/imgextra/520000000002.jpg", detail.mainImage);
            Assert.Equal("138.00", detail.price);
            Assert.Equal(475, detail.quanity);
            Assert.Equal(1712, detail.stock);
            Assert.Equal(14209, detail.ICCP);
            Assert.Equal(22, detail.rate);
        }

        [Fact]
        public void UnknownItemGivesNoTitle()
        {
            // An id missing from the catalogue still returns a record rather than null, with an
            // empty title, for both site addresses.
            Assert.True(string.IsNullOrEmpty(BabyHelper.getBabyInfo("https://detail.tmall.com/item.htm?id=999", "").title));
            Assert.True(string.IsNullOrEmpty(BabyHelper.getBabyInfo("http://item.taobao.com/item.htm?id=999", "").title));
        }

        /// <summary>
        /// Stores a record holding only the id and a price of 1.00, so later assertions can see the
        /// scrape overwrite the price and sales.
        /// </summary>
        static BabyDetail Track(string user, string id)
        {
            UserFolder.Use(user);
            LoadBabyFile.setFile(id + ".txt", HttpHelper.ObjectToJson(new BabyDetail { babyID = id, price = "1.00" }), user);
            return LoadBabyFile.loadBabyDetail(id, user);
        }

        [Fact]
        public void DesktopRankOfANewKeywordIsStoredWithItsPage()
        {
            Track("desktop", "520000000050");
            // The keyword is new to the record, so the scrape adds it as searchKeys[0] with a
            // single rank.
            new TaobaoServices().Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = Dress, babyID = "520000000050" }, false);

            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000050", "desktop");
            BabyOrder order = detail.searchKeys[0].babyOrders[0];
            Assert.Equal(Dress, detail.searchKeys[0].name);
            // Ranking 50 is paired with page 2, position 6, and in the next test ranking 65 is
            // paired with page 2, position 21. Both fit 44 results per page, since 44 + 6 = 50 and
            // 44 + 21 = 65.
            Assert.Equal(50, order.ranking);
            Assert.Equal("第2页第6名", order.rankString);
            Assert.Equal("第2页，第一屏", order.rankInfo);
            // The 1.00 written by Track has been replaced during the rank scrape, and the sales
            // count filled in.
            Assert.Equal("143.00", detail.price);
            Assert.Equal(1333, detail.quanity);
        }

        [Fact]
        public void DesktopRankFollowsTheSortAndMissesAbsentItems()
        {
            Track("sorted", "520000000002");
            TaobaoServices services = new TaobaoServices();
            services.Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = Dress, babyID = "520000000002", sort = SearchKey.Sort.sortSale }, false);
            services.Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = "手机壳", babyID = "520000000002" }, false);

            List<SearchKey> keys = LoadBabyFile.loadBabyDetail("520000000002", "sorted").searchKeys;
            Assert.Equal(65, keys[0].babyOrders[0].ranking);
            Assert.Equal("第2页第21名", keys[0].babyOrders[0].rankString);
            Assert.Equal("第2页，页尾", keys[0].babyOrders[0].rankInfo);
            // A keyword whose results never show the item still gets a rank entry, with ranking 0
            // and the text "0", rather than no entry.
            Assert.Equal(0, keys[1].babyOrders[0].ranking);
            Assert.Equal("0", keys[1].babyOrders[0].rankString);
        }

        [Fact]
        public void MobileRankIsStoredWithItsPageOrAsNotFound()
        {
            Track("mobile", "520000000050");
            TaobaoServices services = new TaobaoServices();
            // Three calls give three mobile keyword entries, indexed below in call order.
            services.Thread_ZhuaQuTaobaoPaiMingDataByPhone(new SearchKey { name = Dress, babyID = "520000000050" }, false);
            services.Thread_ZhuaQuTaobaoPaiMingDataByPhone(new SearchKey { name = "手机壳", babyID = "520000000050" }, false);
            services.Thread_ZhuaQuTaobaoPaiMingDataByPhone(new SearchKey { name = Dress, babyID = "520000000050", sort = SearchKey.Sort.sortRenqi }, false);

            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000050", "mobile");
            BabyOrder found = detail.searchMobileKeys[0].babyOrders[0];
            // Ranking holds 10, the same position that rankString gives within its load.
            Assert.Equal(10, found.ranking);
            Assert.Equal("第3次加载，第10名", found.rankString);
            Assert.Equal("第3页，页中", found.rankInfo);
            Assert.Equal("143.00", detail.price);
            Assert.Equal(1333, detail.quanity);
            BabyOrder missing = detail.searchMobileKeys[1].babyOrders[0];
            Assert.Equal(0, missing.ranking);
            Assert.Equal("0", missing.rankInfo);
            // Sorting by popularity leaves this item at the same spot as the default order.
            Assert.Equal(found.rankString, detail.searchMobileKeys[2].babyOrders[0].rankString);
        }

        [Fact]
        public void RefreshAllAddsARankToEveryKeyword()
        {
            UserFolder.Use("refresher");
            string[] babys = null;
            TaobaoServices services = new TaobaoServices();
            foreach (string id in new[] { "520000000050", "530000000003", "520000000002" })
            {
                babys = LoadBabyFile.addBabys("refresher_babys.txt", babys, id, false, "refresher");
                Track("refresher", id);
            }
            services.Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = Dress, babyID = "520000000050" }, false);
            services.Thread_ZhuaQuTaobaoPaiMingDataByPhone(new SearchKey { name = Dress, babyID = "520000000050" }, false);
            services.Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = "手机壳", babyID = "530000000003" }, false);
            services.Thread_ZhuaQuTaobaoPaiMingDataByPhone(new SearchKey { name = "华为 手机壳", babyID = "530000000003" }, false);
            // An item with a desktop keyword and no mobile keyword list.
            services.Thread_ZhuaQuTaobaoPaiMingData(new SearchKey { name = Dress, babyID = "520000000002" }, false);

            // The assertions below read the results as soon as the call returns, so the refresh
            // has finished by then.
            services.thread_GetALLBabyAtTaoBaoData();

            foreach (string id in new[] { "520000000050", "530000000003" })
            {
                BabyDetail detail = LoadBabyFile.loadBabyDetail(id, "refresher");
                // Each keyword had one rank from the single scrapes above, so a count of 2 means
                // the refresh appended one and kept the first.
                Assert.Equal(2, detail.searchKeys[0].babyOrders.Count);
                Assert.Equal(2, detail.searchMobileKeys[0].babyOrders.Count);
                // The catalogue does not change between runs, so the new rank repeats the first
                // one's text.
                Assert.Equal(detail.searchKeys[0].babyOrders[0].rankString, detail.searchKeys[0].babyOrders[1].rankString);
                Assert.Equal(detail.searchMobileKeys[0].babyOrders[0].rankInfo, detail.searchMobileKeys[0].babyOrders[1].rankInfo);
            }
            // The item without mobile keywords still gets its desktop rank refreshed.
            Assert.Equal(2, LoadBabyFile.loadBabyDetail("520000000002", "refresher").searchKeys[0].babyOrders.Count);
            // Progress is a text percentage with two decimals, and it reads 100.00% at the end of
            // the refresh.
            Assert.Equal("100.00%", services.Progress);
        }
    }
}
