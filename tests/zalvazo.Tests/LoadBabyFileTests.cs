/*
 * Checks that item records written as JSON through LoadBabyFile come back field by field from the
 * per-user folder that UserFolder.Use picks, and that the item list and keyword total agree with
 * what was written. Each test calls Use first, since it both picks the folder and makes that name
 * the current user.
 */
using System.Collections.Generic;
using System.IO;
using BabyInfoHelper.Domain;
using CsharpHttpHelper;
using Xunit;
using 销量与排名;
using 销量与排名.BabyInfoHelper;

namespace zalvazo.Tests
{
    public class LoadBabyFileTests
    {
        [Fact]
        public void TrackedItemComesBackFromTheUsersFolder()
        {
            string folder = UserFolder.Use("roundtrip");
            BabyDetail detail = new BabyDetail { babyID = "501", title = "连衣裙", price = "59.00", quanity = 12 };
            detail.searchKeys = new List<SearchKey> { new SearchKey { name = "连衣裙", babyID = "501", babyOrders = new List<BabyOrder> { new BabyOrder { ranking = 47, rankString = "第2页第3名", rankInfo = "第2页，第一屏", rankDate = "2026-12-01 10:00:00" } } } };

            // setFile takes a bare file name plus the user name, and the File.Exists check below
            // shows the file lands in the folder Use returned.
            LoadBabyFile.setFile("501.txt", HttpHelper.ObjectToJson(detail), "roundtrip");
            BabyDetail loaded = LoadBabyFile.loadBabyDetail("501", "roundtrip");

            Assert.True(File.Exists(Path.Combine(folder, "501.txt")));
            Assert.Equal("连衣裙", loaded.title);
            Assert.Equal(12, loaded.quanity);
            Assert.Equal(47, loaded.searchKeys[0].babyOrders[0].ranking);
            Assert.Equal("第2页第3名", loaded.searchKeys[0].babyOrders[0].rankString);
            // An id with no stored file gives null rather than an empty record.
            Assert.Null(LoadBabyFile.loadBabyDetail("404", "roundtrip"));
        }

        [Fact]
        public void KeywordCountAddsUpEveryTrackedItem()
        {
            UserFolder.Use("counter");
            // addBabys returns the grown array, so each result is fed back into the next call,
            // starting from null.
            string[] babys = null;
            int[] keyCounts = { 2, 0, 3 };
            for (int i = 0; i < keyCounts.Length; i++)
            {
                string id = "70" + i;
                babys = LoadBabyFile.addBabys("counter_babys.txt", babys, id, false, "counter");
                BabyDetail detail = new BabyDetail { babyID = id, searchKeys = new List<SearchKey>() };
                for (int k = 0; k < keyCounts[i]; k++)
                {
                    detail.searchKeys.Add(new SearchKey { name = "key" + k, babyID = id });
                }
                LoadBabyFile.setFile(id + ".txt", HttpHelper.ObjectToJson(detail), "counter");
            }

            Assert.Equal(new[] { "700", "701", "702" }, LoadBabyFile.getBabys("counter_babys.txt", "counter"));
            // The items 700 to 702 hold 2 + 0 + 3 = 5 keywords. GetTotalKeyWordCount takes no
            // user, so it counts for the one Use made current.
            Assert.Equal(5, Utility.GetTotalKeyWordCount());
        }
    }
}
