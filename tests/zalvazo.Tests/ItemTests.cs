/*
 * Checks the item list of the main window: adding by Tmall or Taobao link, empty, duplicate and
 * unknown input, two fetches running at once, selection with its keyword list, deletion after a
 * confirmation, drag swapping kept across a new sign-in, and the periodic update. Each test acts
 * on the window by handler and field names given to Ui, then compares the panels, the BabyControl
 * in each panel's Tag and what LoadBabyFile reads back under the signed-in user name. AddItem,
 * SignInWith and Panels also serve KeywordTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
    /// Tracked items in the main window, against the marketplace stand-in.
    /// </summary>
    public class ItemTests
    {
        /// <summary>
        /// Two link shapes, an https Tmall detail link and an http Taobao item link; the ids in
        /// their id parameters are what the item file and the panels are later checked against.
        /// </summary>
        const string Tmall = "https://detail.tmall.com/item.htm?id=520000000002";
        const string Taobao = "http://item.taobao.com/item.htm?id=520000000001";

        /// <summary>Adds an item through the add button and its dialog; gives the messages shown.</summary>
        internal static List<string> AddItem(frmprirolinMain main, string text)
        {
            int before = Panels(main).Count;
            return Ui.Answering(form =>
            {
                // Only the add dialog is filled in and submitted; the callback returns OK for
                // every form, the add dialog included, so a message box raised by a refusal does
                // not stop the test.
                if (form is frmAddBaby)
                {
                    ((frmAddBaby)form).txtInput.Text = text;
                    Ui.Call(form, "btnSubmit_ImageButtonClick", form, EventArgs.Empty);
                }
                return DialogResult.OK;
            }, () =>
            {
                Ui.Call(main, "btnAddBaby_ImageButtonClick", main, EventArgs.Empty);
                // The condition holds once a panel is added or labThreadLoadBaby is hidden again;
                // the second case covers a refused item, which adds no panel and would otherwise
                // leave the count unchanged.
                Ui.Pump(() => Panels(main).Count > before || !Ui.Get<Label>(main, "labThreadLoadBaby").Visible);
            });
        }

        /// <summary>Signs a new account in and adds the items through the add button.</summary>
        internal static frmprirolinMain SignInWith(out frmLogin login, params string[] items)
        {
            frmprirolinMain main = Ui.SignIn(out login);
            foreach (string item in items)
            {
                AddItem(main, item);
            }
            return main;
        }

        internal static List<Panel> Panels(frmprirolinMain main)
        {
            // Panels come in Controls order, not sorted by position; tests that care about the
            // visual order compare Top or Location themselves.
            return main.panelbabybList.Controls.OfType<Panel>().ToList();
        }

        static BabyControl Baby(Panel panel)
        {
            return (BabyControl)panel.Tag;
        }

        [Fact]
        public void AddedItemIsSavedListedAndSelectedOnce()
        {
            frmLogin login;
            frmprirolinMain main = Ui.SignIn(out login);
            string name = TaobaoServices.userInfo.UserName;

            Assert.Empty(AddItem(main, Tmall));
            Assert.Empty(AddItem(main, Taobao));

            List<Panel> panels = Panels(main);
            Assert.Equal(2, panels.Count);
            BabyControl added = Baby(panels[1]);
            Assert.Equal("520000000001", added.BabyID);
            Assert.Equal("2026新款雪纺连衣裙女夏季款1", added.labTitle.Text);
            // labPayCount shows the item's rate, 148 here, which the periodic update test also
            // checks against the stored rate.
            Assert.Equal("148", added.labPayCount.Text);
            Assert.NotNull(added.pictureBox1.BackgroundImage);
            Assert.Same(added, main.CheckBabyControl);
            Assert.True(panels[1].Top > panels[0].Top);
            // The items file is named after the user and keeps ids in the order they were added;
            // the detail file is found by id.
            Assert.Equal(new[] { "520000000002", "520000000001" }, LoadBabyFile.getBabys(name + "_babys.txt", name));
            Assert.Equal("2026新款雪纺连衣裙女夏季款1", LoadBabyFile.loadBabyDetail("520000000001", name).title);

            Assert.Empty(AddItem(main, ""));
            Assert.Equal(new[] { "不能添加相同的宝贝！" }, AddItem(main, "520000000001"));
            Assert.Equal(new[] { "没有找到该宝贝！" }, AddItem(main, "http://item.taobao.com/item.htm?id=999"));
            Assert.Equal(2, Panels(main).Count);
            Assert.Equal(2, LoadBabyFile.getBabys(name + "_babys.txt", name).Length);

            // Two items whose fetches run at once both stay in the list.
            Ui.Call(main, "Thread_ZhuaQuTaobaoBaseInfoData", new object[] { new[] { "520000000050", "http://item.taobao.com/item.htm?id=520000000050" } });
            Ui.Call(main, "Thread_ZhuaQuTaobaoBaseInfoData", new object[] { new[] { "530000000003", "https://detail.tmall.com/item.htm?id=530000000003" } });
            Ui.Pump(() => Panels(main).Count == 4);
            Assert.Equal(new[] { "520000000002", "520000000001", "520000000050", "530000000003" }, LoadBabyFile.getBabys(name + "_babys.txt", name));
            Ui.Close(login);
        }

        [Fact]
        public void SelectedItemListsItsKeywordsWithPriceAndSales()
        {
            frmLogin login;
            frmprirolinMain main = SignInWith(out login, Tmall, Taobao);
            string name = TaobaoServices.userInfo.UserName;
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            // One BabyOrder with ranking 2 is shared by both keywords, and the next line reuses
            // the same keyword list for mobile, so both sides read the same records.
            BabyOrder order = new BabyOrder { ranking = 2, rankString = "第1页第2名", rankInfo = "第1页，第一屏", rankDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            detail.searchKeys = new List<SearchKey> { new SearchKey { name = "连衣裙", babyID = "520000000002", babyOrders = new List<BabyOrder> { order } }, new SearchKey { name = "碎花", babyID = "520000000002", babyOrders = new List<BabyOrder> { order } } };
            detail.searchMobileKeys = detail.searchKeys;
            // The detail file is rewritten before the click because selecting an item reads its
            // keywords from that file.
            LoadBabyFile.setFile("520000000002.txt", HttpHelper.ObjectToJson(detail), name);

            Ui.Call(main, "babyCon_ControlClick", Panels(main)[0], EventArgs.Empty);

            Assert.Equal("520000000002", main.CheckBabyControl.BabyID);
            List<KeyControl> keys = main.panelkeyList.Controls.OfType<KeyControl>().ToList();
            Assert.Equal(new[] { "连衣裙", "碎花" }, keys.Select(k => k.labKeyContent.Text));
            Assert.Equal(new[] { "1", "2" }, keys.Select(k => k.labNumber.Text));
            Assert.Same(keys[0], main.CheckKeyControl);
            Assert.Equal("138.00", Ui.Get<Label>(main, "labPrice").Text);
            Assert.Equal("475", Ui.Get<Label>(main, "labSales").Text);

            Ui.Call(main, "babyCon_ControlClick", Panels(main)[1], EventArgs.Empty);
            // The second item has no keywords, so the keyword list empties and labKeyHint is shown
            // instead.
            Assert.Empty(main.panelkeyList.Controls.OfType<KeyControl>());
            Assert.True(Ui.Get<Label>(main, "labKeyHint").Visible);
            Ui.Close(login);
        }

        [Fact]
        public void DeletedItemLeavesTheListAndTheOthersMoveUp()
        {
            frmLogin login;
            frmprirolinMain main = SignInWith(out login, Tmall, Taobao);
            string name = TaobaoServices.userInfo.UserName;
            System.Drawing.Point first = Panels(main)[0].Location;

            // asked receives the confirmation text shown before the delete; answering it OK lets
            // the delete go ahead.
            List<string> asked = Ui.AnsweringOk(() => Ui.Call(main, "babyCon_ControlDelete", Baby(Panels(main)[0]), EventArgs.Empty));

            Assert.Equal(new[] { "确认到删除吗？" }, asked);
            Assert.Single(Panels(main));
            Assert.Equal(first, Panels(main)[0].Location);
            Assert.Equal("520000000001", main.CheckBabyControl.BabyID);
            Assert.Equal(new[] { "520000000001" }, LoadBabyFile.getBabys(name + "_babys.txt", name));
            // The deleted item's detail file is gone as well, so loadBabyDetail returns null for
            // it.
            Assert.Null(LoadBabyFile.loadBabyDetail("520000000002", name));

            Ui.Answering(f => DialogResult.Cancel, () => Ui.Call(main, "babyCon_ControlDelete", Baby(Panels(main)[0]), EventArgs.Empty));
            Assert.Single(Panels(main));
            Ui.AnsweringOk(() => Ui.Call(main, "babyCon_ControlDelete", Baby(Panels(main)[0]), EventArgs.Empty));
            Assert.Empty(Panels(main));
            Assert.True(Ui.Get<Label>(main, "labHint").Visible);
            Assert.False(main.btnAddKey.Enabled);
            Ui.Close(login);
        }

        [Fact]
        public void DraggedItemsSwapAndTheOrderComesBackAfterSigningInAgain()
        {
            frmLogin login;
            frmprirolinMain main = SignInWith(out login, Tmall, Taobao);
            string name = TaobaoServices.userInfo.UserName;
            List<Panel> panels = Panels(main);

            // _dragPanel is set to the second panel as the dragged one, then panel_DragDrop runs
            // with the first panel as sender and no event args.
            Ui.Set(main, "_dragPanel", panels[1]);
            Ui.Call(main, "panel_DragDrop", panels[0], null);

            // The panels keep their places and swap their BabyControl tags, which is why the same
            // list of panels now reads the ids in reverse.
            Assert.Equal("520000000001", Baby(panels[0]).BabyID);
            Assert.Equal("520000000002", Baby(panels[1]).BabyID);
            Assert.True(main.LocationChange);
            // LocationChange marks the order as changed; the exit link then writes the new order
            // to the items file.
            Ui.Call(main, "linkLabExit_LinkClicked", main, null);
            Assert.Equal(new[] { "520000000001", "520000000002" }, LoadBabyFile.getBabys(name + "_babys.txt", name));
            // An item stored without an image.
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000002", name);
            // An empty mainImage checks that signing in still builds the panel for an item stored
            // without an image.
            detail.mainImage = "";
            LoadBabyFile.setFile("520000000002.txt", HttpHelper.ObjectToJson(detail), name);

            // SignIn returns null when signing in succeeds; the new main window is then the first
            // in ListFrmMain.
            Assert.Null(login.SignIn(name, "secret1", false));
            main = login.ListFrmMain[0];
            Assert.Equal(new[] { "520000000001", "520000000002" }, Panels(main).Select(p => Baby(p).BabyID));
            Assert.Equal("2026新款雪纺连衣裙女夏季款1", Baby(Panels(main)[0]).labTitle.Text);
            Ui.Close(login);
        }

        [Fact]
        public void PeriodicUpdateShowsWhatTheMarketplaceNowReports()
        {
            frmLogin login;
            frmprirolinMain main = SignInWith(out login, Taobao);
            string name = TaobaoServices.userInfo.UserName;
            BabyDetail detail = LoadBabyFile.loadBabyDetail("520000000001", name);
            // A stale title and rate go into the file and onto the control, so that the update has
            // something visible to change.
            detail.title = "旧标题";
            detail.rate = 3;
            LoadBabyFile.setFile("520000000001.txt", HttpHelper.ObjectToJson(detail), name);

            BabyControl baby = Baby(Panels(main)[0]);
            baby.labTitle.Text = detail.title;
            baby.labPayCount.Text = "3";

            main.UpdateBabyInfo();
            Ui.Pump(() => baby.labTitle.Text != "旧标题", 5000);

            Assert.Equal("2026新款雪纺连衣裙女夏季款1", LoadBabyFile.loadBabyDetail("520000000001", name).title);
            Assert.Equal(148, LoadBabyFile.loadBabyDetail("520000000001", name).rate);
            Assert.Equal("2026新款雪纺连衣裙女夏季款1", baby.labTitle.Text);
            Assert.Equal("148", baby.labPayCount.Text);
            Ui.Close(login);
        }
    }
}
