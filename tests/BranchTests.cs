using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MCTao.Tests
{
    /// <summary>
    /// The branches that the jobs rest on.
    /// </summary>
    public class BranchTests
    {
        [Fact]
        public void CheckVersion_SaysWhatTheServiceAnswered()
        {
            using (Service s = new Service())
            {
                s.Open();
                // With the service up and no newer version, the check reports no update. Once the
                // service is down, it reports the failed request.
                Assert.Equal(new[] { "不需要更新" }, s.CheckVersion(DialogResult.OK));
                s.Down();
                Assert.Equal(new[] { "请求失败" }, s.CheckVersion(DialogResult.OK));
            }
            using (Service s = new Service("STUB_LATEST=1.0.2", "STUB_STATE=0"))
            {
                s.Open();
                // A state of 0 gives the maintenance message even though 1.0.2 is newer.
                Assert.Equal(new[] { "版本服务维护中，请稍后再试" }, s.CheckVersion(DialogResult.OK));
            }
        }

        [Fact]
        public void DecliningAnUpdate_ClosesTheWindowOnlyWhenFlushIs1()
        {
            using (Service s = new Service("STUB_LATEST=1.0.2", "STUB_FLUSH=1"))
            {
                s.Open(DialogResult.OK);
                Assert.True(s.Form.Visible);
                // Declining here with flush set to 1 must dispose the whole window, not just the
                // box.
                s.CheckVersion(DialogResult.Cancel);
                Assert.True(s.Form.IsDisposed);
            }
        }

        [Fact]
        public void NoResult_HidesThePager()
        {
            using (Service s = new Service())
            {
                s.Open();
                s.Click("Option_Click", s.Control<Label>("O_6"));
                // An empty result hides all four paging buttons and the page label.
                Assert.Empty(s.Rows());
                Assert.All(new[] { "first", "pre", "next", "last" }, b => Assert.False(s.Control<PictureBox>(b).Visible));
                Assert.False(s.Control<Label>("pagelabel").Visible);
            }
        }

        [Fact]
        public void ChoicesMadeWhileASlowListLoads_ListTheLastOne()
        {
            using (Service s = new Service("STUB_DELAY=1"))
            {
                s.Open();
                foreach (string option in new[] { "O_1", "O_2" })
                {
                    App.Call(s.Form, "Option_Click", s.Control<Label>(option), EventArgs.Empty);
                    // Lets the list thread send its request before the next choice stops it.
                    Stopwatch sent = Stopwatch.StartNew();
                    App.Pump(() => sent.ElapsedMilliseconds > 300);
                }
                // Only O_3's list of 4 rows may be left once the two slow lists ahead of it are
                // stopped.
                s.Click("Option_Click", s.Control<Label>("O_3"));
                Assert.Equal(4, s.Rows().Length);
            }
        }

        [Fact]
        public void Select_OpensNoLinkThatIsNotHttp()
        {
            using (Service s = new Service())
            {
                s.Open();
                ListView list = s.Control<ListView>("listView1");
                // Row 5 carries a link that is not http, so selecting it must open nothing.
                Assert.StartsWith("舒肤佳香皂", list.Items[5].Text);
                App.Call(s.Form, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[5], 5, true));
                App.Call(s.Form, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[0], 0, true));
                App.Pump(() => App.Opened().Length > 0);
                // Waits so that a late open from row 5 would still show up.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(new[] { "https://detail.shop.example/item.htm?id=10001" }, App.Opened());
            }
        }

        [Fact]
        public void CacheHit_ShowsThePagerOfItsOwnFilter()
        {
            using (Service s = new Service())
            {
                s.Open();
                s.Click("Option_Click", s.Control<Label>("O_1"));
                s.Click("Option_Click", s.Control<Label>("O_0"));
                s.Click("Option_Click", s.Control<Label>("O_2"));
                s.Click("Option_Click", s.Control<Label>("O_0"));
                // O_0 comes from the cache after O_1 and O_2 ran, yet its own 4 pages show.
                Assert.Equal("第 1 页 /共 4 页", s.Control<Label>("pagelabel").Text);
                Assert.True(s.Control<PictureBox>("next").Visible);
            }
        }

        [Fact]
        public void MissingImage_KeepsTheRowsAfterItOnTheirOwnThumbnails()
        {
            using (Service s = new Service())
            {
                s.Open();
                ListView list = s.Control<ListView>("listView1");
                Assert.StartsWith("三只松鼠", list.Items[2].Text);
                // There is one image per row, so row indexes line up with image indexes.
                Assert.Equal(list.Items.Count, list.LargeImageList.Images.Count);
                Color placeholder = Center((Image)App.Get(s.Form, "initImage"));
                Color p4 = Center(Tool.Url.SetUrlImage("http://img.shop.example/p4.png"));
                // Row 2's missing image falls back to the placeholder, while row 3 still gets p4
                // and not a shifted neighbour.
                Assert.True(Near(placeholder, Center(list.LargeImageList.Images[list.Items[2].ImageIndex])));
                Assert.True(Near(p4, Center(list.LargeImageList.Images[list.Items[3].ImageIndex])));
            }
        }

        private static Color Center(Image image)
        {
            Bitmap bitmap = new Bitmap(image);
            // The centre pixel stands for the whole thumbnail.
            return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
        }

        private static bool Near(Color a, Color b)
        {
            // The list's images have 8-bit colour, which moves each channel by up to 26.
            return System.Math.Abs(a.R - b.R) <= 26 && System.Math.Abs(a.G - b.G) <= 26 && System.Math.Abs(a.B - b.B) <= 26;
        }
    }
}
