/*
 * Checks keywords in the main window: the allowance check with its purchase offer, adding with
 * both ranks, selection with rank comparisons, deletion, refreshing one keyword or all, the last
 * week's history, the startup rerank and the history reset when the allowance falls at sign-in.
 * Most tests add an item through ItemTests, write rank records straight into its detail file with
 * WriteKeys, and then read labels, dialogs and the file back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BabyInfoHelper.Domain;
using CsharpHttpHelper;
using Xunit;
using zalvazo.CustomControl;
using zalvazo.services;
using 销量与排名.BabyInfoHelper;

namespace zalvazo.Tests
{
    /// <summary>
    /// Keywords, ranks, refreshes, history and alerts in the main window, against the stand-ins;
    /// the accounts get their keyword allowance from the test's own call to the account stand-in.
    /// </summary>
    public class KeywordTests
    {
        /// <summary>
        /// Dress is the keyword name used throughout; Tmall is the item every test adds, stored
        /// under id 520000000002.
        /// </summary>
        const string Dress = "连衣裙";
        const string Tmall = "https://detail.tmall.com/item.htm?id=520000000002";

        static List<KeyControl> Keys(frmprirolinMain main)
        {
            return main.panelkeyList.Controls.OfType<KeyControl>().ToList();
        }

        /// <summary>Adds a keyword to the selected item through the add button and its dialog.</summary>
        static List<string> AddKey(frmprirolinMain main, string key, DialogResult answer = DialogResult.OK)
        {
            // The callback fills and submits the add-key dialog and returns OK for it; for any
            // other form, such as the purchase offer shown at the allowance, it returns answer, so
            // tests pass Cancel to decline.
            return Ui.Answering(form =>
            {
                if (form is frmAddKey)
                {
                    ((frmAddKey)form).txtInput.Text = key;
                    Ui.Call(form, "btnSubmit_ImageButtonClick", form, EventArgs.Empty);
                    return DialogResult.OK;
                }
                return answer;
            }, () =>
            {
                Ui.Call(main, "btnAddKey_ImageButtonClick", main, EventArgs.Empty);
                Ui.Pump(() => !Ui.Get<Label>(main, "labThreadLoadKey").Visible, 60000);
            });
        }

        static BabyOrder Order(int ranking, string rankString, DateTime date)
        {
            // Every record gets the same rankInfo; the date uses the format that labLastTime is
            // later compared in.
            return new BabyOrder { ranking = ranking, rankString = rankString, rankInfo = "第1页，页中", rankDate = date.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        /// <summary>
        /// Writes keywords with their PC and mobile rank history into an item's file, and selects the
        /// selected item again so that its keywords are listed.
        /// </summary>
        static void WriteKeys(frmprirolinMain main, string id, params Tuple<string, BabyOrder[], BabyOrder[]>[] keys)
        {
            string name = TaobaoServices.userInfo.UserName;
            BabyDetail detail = LoadBabyFile.loadBabyDetail(id, name);
            // Both lists get the same keyword names; Item2 supplies the PC records and Item3 the
            // mobile ones.
            detail.searchKeys = keys.Select(k => new SearchKey { name = k.Item1, babyID = id, babyOrders = k.Item2.ToList() }).ToList();
            detail.searchMobileKeys = keys.Select(k => new SearchKey { name = k.Item1, babyID = id, babyOrders = k.Item3.ToList() }).ToList();
            LoadBabyFile.setFile(id + ".txt", HttpHelper.ObjectToJson(detail), name);
            // Clicking the already selected item makes the window read the file again, so the new
            // keywords are listed and the first of them selected.
            Ui.Call(main, "babyCon_ControlClick", main.CheckBabyControl, EventArgs.Empty);
        }

        [Fact]
        public void AddingAKeywordIsRefusedWithoutAllowanceAndOffersThePurchase()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);

            // With no allowance granted the limit reads 0, and Cancel declines the purchase offer.
            Assert.Equal(new[] { "您最多可添加0个关键词,是否购买？" }, AddKey(main, Dress, DialogResult.Cancel));
            Assert.Empty(Keys(main));
            // The refused keyword leaves searchKeys null in the file, not an empty list.
            Assert.Null(LoadBabyFile.loadBabyDetail("520000000002", TaobaoServices.userInfo.UserName).searchKeys);
            Ui.Close(login);
        }

        [Fact]
        public void AddedKeywordGetsBothRanksUntilTheAllowanceIsReached()
        {
            frmLogin login;
            // An allowance of two keywords, so the third add below is refused.
            frmprirolinMain main = Ui.SignIn(out login, allowance: 2);
            string name = TaobaoServices.userInfo.UserName;
            ItemTests.AddItem(main, Tmall);

            Assert.Empty(AddKey(main, Dress));
            KeyControl key = Keys(main).Single();
            Assert.Equal("1", key.labNumber.Text);
            Assert.Equal(Dress, key.labKeyContent.Text);
            Assert.Same(key, main.CheckKeyControl);
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            // One PC and one mobile record are stored for the new keyword: PC keeps the rank text,
            // mobile the ranking 2 that the label shows as its first load.
            Assert.Equal("第1页第2名", detail.searchKeys.Single().babyOrders.Single().rankString);
            Assert.Equal(2, detail.searchMobileKeys.Single().babyOrders.Single().ranking);
            Assert.Equal("第1页第2名", Ui.Get<Label>(main, "labPCRank").Text);
            Assert.Equal("第1次加载，第2名", Ui.Get<Label>(main, "labPhoneRank").Text);

            // Empty input adds nothing and shows no message, as the numbering below still ends at
            // 2.
            Assert.Empty(AddKey(main, ""));
            Assert.Equal(new[] { "不能添加相同的关键词！" }, AddKey(main, Dress));
            Assert.Empty(AddKey(main, "碎花"));
            Assert.Equal(new[] { "1", "2" }, Keys(main).Select(k => k.labNumber.Text));
            // The third keyword meets the allowance of 2; declining the purchase leaves two
            // keywords in the file.
            Assert.Equal(new[] { "您最多可添加2个关键词,是否购买？" }, AddKey(main, "春秋", DialogResult.Cancel));
            Assert.Equal(2, LoadBabyFile.loadBabyDetail("520000000002", name).searchKeys.Count);
            Ui.Close(login);
        }

        [Fact]
        public void SelectedKeywordShowsItsRanksAgainstThePreviousOnes()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);
            DateTime now = DateTime.Now;
            // Dress has two records on each side: PC goes from 50 to 10, a better rank, and mobile
            // from 5 to 8, a worse one; 碎花 has a single record, so nothing is compared for it.
            WriteKeys(main, "520000000002",
                Tuple.Create(Dress, new[] { Order(50, "第2页第6名", now.AddHours(-5)), Order(10, "第1页第10名", now) }, new[] { Order(5, "第1次加载，第5名", now.AddHours(-5)), Order(8, "第1次加载，第8名", now) }),
                Tuple.Create("碎花", new[] { Order(3, "第1页第3名", now) }, new[] { Order(0, "0", now) }));

            Assert.Equal("第1页第10名", Ui.Get<Label>(main, "labPCRank").Text);
            Assert.Equal("第1页，页中", Ui.Get<Label>(main, "labRank").Text);
            // 提高 because the PC ranking number fell from 50 to 10; 降低 below because the mobile one
            // rose from 5 to 8.
            Assert.Equal("提高", Ui.Get<Label>(main, "labPCCompare").Text);
            Assert.Equal("第1次加载，第8名", Ui.Get<Label>(main, "labPhoneRank").Text);
            Assert.Equal("降低", Ui.Get<Label>(main, "labPhoneCompare").Text);
            // labLastTime shows the date of the previous record, five hours back, not of the
            // latest one.
            Assert.Equal(now.AddHours(-5).ToString("yyyy-MM-dd HH:mm:ss"), Ui.Get<Label>(main, "labLastTime").Text);
            Assert.Equal("138.00", Ui.Get<Label>(main, "labPrice").Text);
            Assert.Equal("475", Ui.Get<Label>(main, "labSales").Text);

            main.keyControl_KeyControlClick(Keys(main)[1], EventArgs.Empty);
            Assert.Same(Keys(main)[1], main.CheckKeyControl);
            Assert.Equal("第1页第3名", Ui.Get<Label>(main, "labPCRank").Text);
            // With a single record there is nothing to compare, so both the compare and the
            // last-time labels read --.
            Assert.Equal("--", Ui.Get<Label>(main, "labPCCompare").Text);
            Assert.Equal("--", Ui.Get<Label>(main, "labLastTime").Text);
            Ui.Close(login);
        }

        [Fact]
        public void DeletedKeywordLeavesTheListAndTheFile()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);
            DateTime now = DateTime.Now;
            WriteKeys(main, "520000000002",
                Tuple.Create(Dress, new[] { Order(2, "第1页第2名", now) }, new[] { Order(2, "第1次加载，第2名", now) }),
                Tuple.Create("碎花", new[] { Order(3, "第1页第3名", now) }, new[] { Order(3, "第1次加载，第3名", now) }));
            // The second keyword is selected first, so the check below shows the selection moving
            // to the one that remains.
            main.keyControl_KeyControlClick(Keys(main)[1], EventArgs.Empty);

            Ui.Call(main, "keyControl_KeyControlDelete", Keys(main)[1], EventArgs.Empty);

            Assert.Equal(new[] { Dress }, Keys(main).Select(k => k.labKeyContent.Text));
            Assert.Same(Keys(main)[0], main.CheckKeyControl);
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", TaobaoServices.userInfo.UserName);
            // The keyword leaves both the PC and the mobile list.
            Assert.Equal(new[] { Dress }, detail.searchKeys.Select(k => k.name));
            Assert.Equal(new[] { Dress }, detail.searchMobileKeys.Select(k => k.name));
            Ui.Close(login);
        }

        [Fact]
        public void RefreshingTheSelectedKeywordStoresANewRankAndWarnsOfTheAlertPrice()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);
            string name = TaobaoServices.userInfo.UserName;
                        // A day-old record, so the refresh adds a later one to compare with.
                        DateTime before = DateTime.Now.AddDays(-1);
            WriteKeys(main, "520000000002", Tuple.Create(Dress, new[] { Order(9, "第1页第9名", before) }, new[] { Order(9, "第1次加载，第9名", before) }));
            // The alert price is saved to isChangePrice as soon as the text changes, before any
            // refresh.
            main.skinTextBox_Pay.SkinTxt.Text = "200";
            Assert.Equal("200", LoadBabyFile.loadBabyDetail("520000000002", name).isChangePrice);
            Ui.Balloons.Clear();

            Ui.Call(main, "btnLoadNewRank_ImageButtonClick", main, EventArgs.Empty);
            // The condition holds once the PC comparison reads 提高, the new rank 2 being better
            // than the stored 9.
            Ui.Pump(() => Ui.Get<Label>(main, "labPCCompare").Text == "提高", 60000);

            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            Assert.Equal("第1页第2名", detail.searchKeys[0].babyOrders.Last().rankString);
            // The refresh appends to the mobile history too: the old record and the new one.
            Assert.Equal(2, detail.searchMobileKeys[0].babyOrders.Count);
            Assert.Equal("第1页第2名", Ui.Get<Label>(main, "labPCRank").Text);
            Assert.Contains("价格变化提醒|" + detail.title + "---价格有变化", Ui.Balloons);

            // Non-numeric text shows labPayFoment and leaves the saved 200 unchanged.
            main.skinTextBox_Pay.SkinTxt.Text = "abc";
            Assert.True(Ui.Get<Label>(main, "labPayFoment").Visible);
            Assert.Equal("200", LoadBabyFile.loadBabyDetail("520000000002", name).isChangePrice);
            Ui.Close(login);
        }

        [Fact]
        public void RefreshingAllShowsProgressThenTheChangedRanks()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall, "http://item.taobao.com/item.htm?id=520000000050");
            DateTime before = DateTime.Now.AddDays(-1);
            WriteKeys(main, "520000000002", Tuple.Create(Dress, new[] { Order(9, "第1页第9名", before) }, new[] { Order(2, "第1次加载，第2名", before) }));
            WriteKeys(main, "520000000050", Tuple.Create(Dress, new[] { Order(50, "第2页第6名", before) }, new[] { Order(4, "第1次加载，第4名", before) }));
            // A listed item whose detail file is missing.
            string name = TaobaoServices.userInfo.UserName;
            // An id added to the items file without a detail file; the progress counts it as a
            // third item, but only the two written keywords count.
            LoadBabyFile.addBabys(name + "_babys.txt", LoadBabyFile.getBabys(name + "_babys.txt", name), "520000000099", false, name);
            frmRefreshTotalRank progress = null;
            List<string> rows = null;

            Ui.Answering(form =>
            {
                if (form is frmRefreshTotalRank)
                {
                    progress = (frmRefreshTotalRank)form;
                    Assert.Equal("3", progress.labBabyCount.Text);
                    Assert.Equal("2", progress.labKeyCount.Text);
                    // The progress form is answered None and the alert form OK; rows is read from
                    // the alert's panel, and the condition below holds once it is set.
                    return DialogResult.None;
                }
                if (form is frmAlert)
                {
                    rows = ((frmAlert)form).alertConentPanel1.panelBabyInfos.Controls.OfType<AlertBabyItem>()
                        .Select(i => i.labType.Text + " " + i.labKey.Text + " " + i.labOldRank.Text + " " + i.labNewRank.Text).ToList();
                }
                return DialogResult.OK;
            }, () =>
            {
                Ui.Call(main, "myButtons3_ImageButtonClick", main, EventArgs.Empty);
                Ui.Pump(() => rows != null, 60000);
            });

            Assert.NotNull(progress);
            // IsRefresh is false again once the alert has come up.
            Assert.False(main.IsRefresh);
            Assert.Contains("电脑 连衣裙 第1页第9名 第1页第2名", rows);
            // Rows read type, keyword, old rank and new rank; this mobile row comes from the
            // second item, whose stored record said 4.
            Assert.Contains("手机 连衣裙 第1次加载，第4名 第3次加载，第10名", rows);
            Ui.Close(login);
        }

        [Fact]
        public void HistoryShowsOneRowADayForTheLastWeek()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);
            DateTime now = DateTime.Now;
            // Records nine days, two days and one day old plus two from the last two minutes; the
            // first lies outside the week and the two recent ones share today.
            WriteKeys(main, "520000000002", Tuple.Create(Dress,
                new[] { Order(30, "第1页第30名", now.AddDays(-9)), Order(7, "第1页第7名", now.AddDays(-2)), Order(6, "第1页第6名", now.AddDays(-1)), Order(5, "第1页第5名", now.AddMinutes(-2)), Order(4, "第1页第4名", now.AddMinutes(-1)) },
                new[] { Order(7, "第1次加载，第7名", now.AddDays(-9)), Order(7, "第1次加载，第7名", now.AddDays(-2)), Order(6, "第1次加载，第6名", now.AddDays(-1)), Order(5, "第1次加载，第5名", now.AddMinutes(-2)), Order(4, "第1次加载，第4名", now.AddMinutes(-1)) }));
            List<string> rows = null;
            string title = null, count = null;

            Ui.Answering(form =>
            {
                frmHistoryChange history = (frmHistoryChange)form;
                title = history.labTitle.Text;
                count = history.labRankInfoCount.Text;
                rows = history.panRankItemList.Controls.OfType<RankInfoItem>().OrderBy(r => r.Top)
                    .Select(r => r.labDate.Text + " " + r.labPCRank.Text + " " + r.labPhoneRank.Text + " " + r.labSales.Text).ToList();
                return DialogResult.OK;
            }, () => Ui.Call(main, "btnLookRankChange_ImageButtonClick", main, EventArgs.Empty));

            Assert.Equal("2026新款碎花连衣裙女春秋款2", title);
            // The count shows all five records, while the rows give one per day, newest first,
            // each day with its latest ranks; the nine-day-old record gets no row.
            Assert.Equal("5", count);
            Assert.Equal(new[] { "今天 第1页第4名 第1次加载，第4名 475件", "昨天 第1页第6名 第1次加载，第6名 475件", "前天 第1页第7名 第1次加载，第7名 475件" }, rows);
            Ui.Close(login);
        }

        [Fact]
        public void StartupSearchReranksOnlyKeywordsOlderThanThreeHours()
        {
            frmLogin login;
            frmprirolinMain main = ItemTests.SignInWith(out login, Tmall);
            string name = TaobaoServices.userInfo.UserName;
                        DateTime now = DateTime.Now;
            WriteKeys(main, "520000000002",
                Tuple.Create(Dress, new[] { Order(9, "第1页第9名", now.AddHours(-4)) }, new[] { Order(9, "第1次加载，第9名", now.AddHours(-4)) }),
                Tuple.Create("碎花", new[] { Order(1, "第1页第1名", now.AddHours(-1)) }, new[] { Order(1, "第1次加载，第1名", now.AddHours(-1)) }));

            // Only Dress, last ranked four hours ago, is past three hours; 碎花, ranked an hour ago,
            // keeps its one record.
            Ui.Call(main, "timer5_Tick", main, EventArgs.Empty);
            // The condition waits for the second mobile record of Dress and for
            // labThreadLoadBabyInfo to hide again.
            Ui.Pump(() => LoadBabyFile.loadBabyDetail("520000000002", name).searchMobileKeys[0].babyOrders.Count == 2 && !Ui.Get<Label>(main, "labThreadLoadBabyInfo").Visible, 60000);

            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            Assert.Equal(new[] { 2, 1 }, detail.searchKeys.Select(k => k.babyOrders.Count));
            Assert.Equal(new[] { 2, 1 }, detail.searchMobileKeys.Select(k => k.babyOrders.Count));
            Assert.Equal("第1页第2名", detail.searchKeys[0].babyOrders[1].rankString);
            Ui.Close(login);
        }

        [Fact]
        public void LowerAllowanceAtSignInClearsTheRankHistory()
        {
            frmLogin login;
            frmprirolinMain main = Ui.SignIn(out login, allowance: 5);
            string name = TaobaoServices.userInfo.UserName;
            ItemTests.AddItem(main, Tmall);
            WriteKeys(main, "520000000002", Tuple.Create(Dress, new[] { Order(9, "第1页第9名", DateTime.Now) }, new[] { Order(9, "第1次加载，第9名", DateTime.Now) }));
            Ui.Close(login);

            login = new frmLogin();
            Assert.Null(login.SignIn(name, "secret1", false));
            // Signing in again at the same allowance keeps the record.
            Assert.Single(LoadBabyFile.loadBabyDetail("520000000002", name).searchKeys[0].babyOrders);
            Ui.Close(login);

            Ui.Grant(name, 2, DateTime.Now.AddDays(30));
            login = new frmLogin();
            // After the Grant call for 2, signing in empties both rank lists of the keyword but
            // keeps the keyword, and the saved setting reads KeyWordCount 2.
            Assert.Null(login.SignIn(name, "secret1", false));
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            Assert.Empty(detail.searchKeys[0].babyOrders);
            Assert.Empty(detail.searchMobileKeys[0].babyOrders);
            Assert.Equal(2, LoadBabyFile.loadUserSetting(name).UserDetailInfo.KeyWordCount);
            Ui.Close(login);
        }
    }
}
