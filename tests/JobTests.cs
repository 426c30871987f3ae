/*
 * Drives Form1 through whole user jobs and checks what the window shows, which requests it sends
 * and which URLs it opens. Each test builds a Service, optionally with settings such as
 * STUB_LATEST, and calls Open before using the form. Handlers are invoked by name through s.Click
 * and App.Call. App.Pump waits until a condition holds, for work that finishes off the calling
 * thread. Requests() is a log of "METHOD url status" lines, and App.Opened() lists the URLs handed
 * out for opening.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MCTao.Tests
{
    /// <summary>
    /// One test a job of the program, through Form1 against the stand-ins.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Placeholder the search box shows while it is empty and unfocused; the search tests
        /// compare against it before and after focus changes.
        /// </summary>
        private const string Hint = "输入商品关键字";
        private const string UpdateMsg = "发现新版本 V1.0.2，是否现在更新？";

        /// <summary>
        /// Open returns an empty array here, so a plain start shows no message box.
        /// </summary>
        [Fact]
        public void Start_OpensTheWindowAndPostsAVisit()
        {
            using (Service s = new Service())
            {
                // A fresh Form1 gives the designed height, which Open may have reduced.
                int height = new Form1().Height;
                Assert.Empty(s.Open());
                // An assembly loaded from a byte array has an empty Location, so this checks that
                // the JSON library comes from memory rather than from a file beside the program.
                Assert.Equal("", AppDomain.CurrentDomain.GetAssemblies().Single(a => a.GetName().Name == "Newtonsoft.Json").Location);
                Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Newtonsoft.Json.dll")));
                Assert.Equal("跌破底价淘便宜 V1.0.1", s.Form.Text);
                Assert.Equal(Color.BlueViolet, s.Control<Label>("O_0").BackColor);
                Assert.NotNull(s.Control<PictureBox>("next").Image);
                // On a primary screen 800 pixels high or less, for example 768, the window is
                // expected to be 200 pixels shorter than designed; on taller screens it keeps its
                // height.
                Assert.Equal(height - (Screen.PrimaryScreen.Bounds.Height <= 800 ? 200 : 0), s.Form.Height);
                App.Pump(() => s.Control<TextBox>("search").Text == Hint);
                App.Pump(() => s.Requests().Any(r => r.StartsWith("POST http://api.shop.example/visitmc")));
            }
        }

        /// <summary>
        /// Open returns the text of each message box raised while opening, answered with the given
        /// result.
        /// </summary>
        [Fact]
        public void StartUpdateCheck_ShowsABoxOnlyForAnUpdate()
        {
            // With STUB_STATE=0 added, no box appears even though a newer version is named.
            using (Service s = new Service("STUB_LATEST=1.0.2", "STUB_STATE=0"))
            {
                Assert.Empty(s.Open());
            }
            using (Service s = new Service("STUB_LATEST=1.0.2"))
            {
                Assert.Equal(new[] { UpdateMsg }, s.Open(DialogResult.Cancel));
            }
        }

        [Fact]
        public void List_ShowsTitlesPricesThumbnailsAndPage_ThenReusesTheCache()
        {
            using (Service s = new Service())
            {
                s.Open();
                string[] rows = s.Rows();
                // Page 1 holds 8 rows, each formatted as "title - price 元".
                Assert.Equal(8, rows.Length);
                Assert.Equal("维达抽纸 3层100抽*24包 - 39.90 元", rows[0]);
                Assert.Equal("第 1 页 /共 4 页", s.Control<Label>("pagelabel").Text);
                ListView list = s.Control<ListView>("listView1");
                // The list's large images come from a list other than the designer's imageList1.
                Assert.NotSame(s.Control<ImageList>("imageList1"), list.LargeImageList);

                // Going to band 1, then band 2, then back to band 1 must reuse the first band-1
                // result: only one request carries option=1, yet the list still shows its 5 rows.
                s.Click("Option_Click", s.Control<Label>("O_1"));
                s.Click("Option_Click", s.Control<Label>("O_2"));
                s.Click("Option_Click", s.Control<Label>("O_1"));
                Assert.Equal(5, s.Rows().Length);
                Assert.Single(s.Requests(), r => r.Contains("option=1&"));
            }
        }

        [Fact]
        public void Option_HighlightsItsBandAndListsOnlyThatBandFromPage1()
        {
            using (Service s = new Service())
            {
                s.Open();
                s.Click("next_Click");
                s.Click("Option_Click", s.Control<Label>("O_7"));
                Assert.Equal(Color.BlueViolet, s.Control<Label>("O_7").BackColor);
                Assert.Equal(SystemColors.Control, s.Control<Label>("O_0").BackColor);
                // Choosing a band resets to page 1 even though the next page was showing.
                Assert.Contains(s.Requests(), r => r.Contains("option=7&search=&page=1 "));
                Assert.Equal(3, s.Rows().Length);
                // Counting from the end of a row, the second token is the price, for example
                // "39.90" in "… - 39.90 元"; every row of band 7 is at least 100.
                Assert.All(s.Rows(), r => Assert.True(decimal.Parse(r.Split(' ').Reverse().ElementAt(1)) >= 100));
            }
        }

        [Fact]
        public void Search_ListsMatchesFromPage1_AndClearListsAll()
        {
            using (Service s = new Service())
            {
                s.Open();
                TextBox search = s.Control<TextBox>("search");
                App.Pump(() => search.Text == Hint);
                s.Click("next_Click");
                s.Click("searchbtn_Click");
                // The box still shows the placeholder here, so the request must send an empty
                // search term rather than the placeholder text.
                Assert.EndsWith("option=0&search=&page=1 200", s.Requests().Last(r => r.Contains("/listmc")));

                // Focusing the box clears the placeholder; leaving it with typed text keeps that
                // text.
                App.Call(s.Form, "search_Enter", null, EventArgs.Empty);
                Assert.Equal("", search.Text);
                search.Text = "牛奶";
                App.Call(s.Form, "search_Leave", null, EventArgs.Empty);
                s.Click("searchbtn_Click");
                Assert.Equal(new[] { "伊利纯牛奶 250ml*24盒 - 59.00 元" }, s.Rows());

                // Clearing empties the box and lists all 8 rows of page 1 again; leaving the empty
                // box restores the placeholder.
                s.Click("clearbtn_Click");
                Assert.Equal("", search.Text);
                Assert.Equal(8, s.Rows().Length);
                App.Call(s.Form, "search_Leave", null, EventArgs.Empty);
                Assert.Equal(Hint, search.Text);
            }
        }

        [Fact]
        public void Paging_MovesAndShowsOnlyTheUsefulButtons()
        {
            using (Service s = new Service())
            {
                s.Open();
                // Records the thread behind each change of the page label, so the final check can
                // prove every update ran on the test's own thread.
                List<Thread> changedBy = new List<Thread>();
                s.Control<Label>("pagelabel").TextChanged += (sender, e) => changedBy.Add(Thread.CurrentThread);
                // The first and previous buttons share one visibility, and the next and last
                // buttons share another.
                Action<string, bool, bool> page = (label, back, forward) =>
                {
                    Assert.Equal(label, s.Control<Label>("pagelabel").Text);
                    Assert.Equal(new[] { back, back, forward, forward },
                        new[] { "first", "pre", "next", "last" }.Select(b => s.Control<PictureBox>(b).Visible));
                };
                page("第 1 页 /共 4 页", false, true);
                s.Click("next_Click");
                page("第 2 页 /共 4 页", true, true);
                s.Click("last_Click");
                page("第 4 页 /共 4 页", true, false);
                // The last page holds 2 rows, so the 4 pages list 8 + 8 + 8 + 2 = 26 products.
                Assert.Equal(2, s.Rows().Length);
                s.Click("pre_Click");
                page("第 3 页 /共 4 页", true, true);
                s.Click("first_Click");
                page("第 1 页 /共 4 页", false, true);
                Assert.NotEmpty(changedBy);
                Assert.All(changedBy, thread => Assert.Same(Thread.CurrentThread, thread));
            }
        }

        [Fact]
        public void Hover_ShowsTheProductsDetails()
        {
            using (Service s = new Service())
            {
                s.Open();
                ListView list = s.Control<ListView>("listView1");
                App.Call(s.Form, "listView1_ItemMouseHover", list, new ListViewItemMouseHoverEventArgs(list.Items[1]));
                // The tooltip lists name, description, original price, sale price and advantage,
                // one per line with a trailing newline.
                Assert.Equal("名 称：蓝月亮洗衣液 3kg\n描 述：深层洁净，护色防串色\n原 价：69.90元\n活动价：45.90元\n优 势：第二件半价\n",
                    s.Control<ToolTip>("toolTip").GetToolTip(list));
                // The pointer leaves the list, so that only these calls hover its rows.
                Cursor.Position = Point.Empty;
                // After paging, hovering row 1 must describe the product now in that row, not the
                // one cached from page 1.
                s.Click("next_Click");
                App.Call(s.Form, "listView1_ItemMouseHover", list, new ListViewItemMouseHoverEventArgs(list.Items[1]));
                Assert.StartsWith("名 称：" + list.Items[1].Text.Split(' ')[0], s.Control<ToolTip>("toolTip").GetToolTip(list));
            }
        }

        [Fact]
        public void Select_OpensTheProductsLink()
        {
            using (Service s = new Service())
            {
                s.Open();
                ListView list = s.Control<ListView>("listView1");
                // Selecting a row is enough to open its product link; no click handler is
                // involved.
                App.Call(s.Form, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[0], 0, true));
                App.Pump(() => App.Opened().Length == 1);
                Assert.Equal("https://detail.shop.example/item.htm?id=10001", App.Opened()[0]);
            }
        }

        [Fact]
        public void CheckVersion_OfferedUpdateOpensItsUrlOnOk()
        {
            using (Service s = new Service("STUB_LATEST=1.0.2"))
            {
                // Cancelling the startup offer leaves the window open, and a later check offers
                // the same update again.
                s.Open(DialogResult.Cancel);
                Assert.True(s.Form.Visible);
                Assert.Equal(new[] { UpdateMsg }, s.CheckVersion(DialogResult.OK));
                App.Pump(() => App.Opened().Length == 1);
                Assert.Equal("http://www.shop.example/mctao/download", App.Opened()[0]);
            }
        }

        [Fact]
        public void Thumbnails_AreCachedUnderTheirMd5_CleanedAtStart_AndReadFromDisk()
        {
            // The cache directory is rebuilt with three seeded files: a temp_ file, a 10240-byte
            // file and a 100-byte file, the last two last accessed six days ago.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tmcimages");
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            string temp = Path.Combine(dir, "temp_left.jpg"), old = Path.Combine(dir, "old.jpg"), small = Path.Combine(dir, "small.jpg");
            File.WriteAllBytes(temp, new byte[10]);
            File.WriteAllBytes(old, new byte[10240]);
            File.WriteAllBytes(small, new byte[100]);
            File.SetLastAccessTime(old, DateTime.Now.AddDays(-6));
            File.SetLastAccessTime(small, DateTime.Now.AddDays(-6));
            // A cached thumbnail is named by the lowercase hex MD5 of its image URL plus ".jpg".
            string p1 = Path.Combine(dir, Tool.Math.md5("http://img.shop.example/p1.png", "x2") + ".jpg");
            using (Service s = new Service())
            {
                s.Open();
                // Waits for 25 downloaded thumbnails plus the kept small.jpg; of the 26 products,
                // one image URL answers 404.
                App.Pump(() => Directory.GetFiles(dir, "*.jpg").Count(f => !Path.GetFileName(f).StartsWith("temp_")) == 25 + 1);
                // Startup removes the temp_ file and the old 10240-byte file but keeps the small
                // one.
                Assert.False(File.Exists(temp));
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(small));
                using (Image image = Image.FromFile(p1))
                {
                    // The image is stored as JPEG although its URL ends in .png.
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                }
            }
            using (Service s = new Service())
            {
                s.Open();
                // The second run fetches the image list once, then gets a short pause for any
                // downloads.
                App.Pump(() => s.Requests().Count(r => r.Contains("img=1")) == 1);
                System.Threading.Thread.Sleep(500);
                // The only GET is the image that failed before; the 25 cached thumbnails are read
                // from disk.
                Assert.Equal(new[] { "GET http://img.gone.example/p3.png  404" }, s.Requests().Where(r => r.StartsWith("GET")).Distinct());
            }
        }

        [Fact]
        public void LinkMenuItems_OpenTheirUrls()
        {
            using (Service s = new Service())
            {
                s.Open();
                // Each item is looked up as its text plus "ToolStripMenuItem"; all seven must open
                // distinct http URLs.
                string[] items = { "进入天猫超市", "一分试用三选一", "猫超一分翻牌", "每日九点一分抢购", "块9包邮", "联系作者", "淘金币50超值兑" };
                foreach (string item in items)
                {
                    s.Control<ToolStripMenuItem>(item + "ToolStripMenuItem").PerformClick();
                }
                App.Pump(() => App.Opened().Length == items.Length);
                Assert.Equal(items.Length, App.Opened().Distinct().Count());
                Assert.All(App.Opened(), url => Assert.StartsWith("http", url));
                Assert.Contains("http://tb.shop.example/", App.Opened());
                Assert.Contains("https://taojinbi.taobao.com/half/list.htm", App.Opened());
            }
        }

        [Fact]
        public void DialogMenuItems_OpenModalDialogsThatClose()
        {
            using (Service s = new Service())
            {
                s.Open();
                // Each expected text joins the dialog's texts with "|".
                var dialogs = new[]
                {
                    new { item = "软件介绍", content = Global.NAME + "|版本：V" + Global.VERSION + "|联系作者 QQ：" + Global.QQ + "|关闭" },
                    new { item = "扫码领红包", content = "|打开手机淘宝或支付宝，扫一扫上面的二维码，领取红包。|关闭" },
                    new { item = "兑换无门槛天猫优惠券", content = "打开手机淘宝，进入“淘金币”频道，用淘金币兑换无门槛天猫优惠券，下单时自动抵扣。|关闭" },
                    new { item = "签到做任务领淘金币", content = "每天打开手机淘宝，进入“淘金币”频道签到、做任务，即可领取淘金币。|关闭" },
                };
                foreach (var dialog in dialogs)
                {
                    // Keeps the dialog that appeared so the test can check after closing that it
                    // was disposed.
                    Form shown = null;
                    Assert.Equal(new[] { dialog.content }, App.Answer(DialogResult.None,
                        () => s.Control<ToolStripMenuItem>(dialog.item + "ToolStripMenuItem").PerformClick(),
                        form =>
                        {
                            shown = form;
                            // Only the About dialog has the contact link; clicking it is the one
                            // URL opened in this test.
                            if (form is UI.About)
                            {
                                App.Call(form, "qqlink_LinkClicked", null, null);
                            }
                            ((Button)form.Controls.Find("closebtn", false)[0]).PerformClick();
                        }));
                    Assert.True(shown.IsDisposed);
                }
                // Across all four dialogs, only the contact link opens a URL, so exactly one is
                // expected.
                App.Pump(() => App.Opened().Length == 1);
                Assert.Equal(Global.QQCONTACT, App.Opened()[0]);
            }
        }
    }
}
