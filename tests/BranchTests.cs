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
        private static string[] CheckVersion(Service s)
        {
            return App.Answer(DialogResult.OK, () => s.Control<ToolStripMenuItem>("检查更新ToolStripMenuItem").PerformClick()).ToArray();
        }

        [Fact]
        public void CheckVersion_SaysWhatTheServiceAnswered()
        {
            using (Service s = new Service())
            {
                s.Open();
                Assert.Equal(new[] { "不需要更新" }, CheckVersion(s));
                s.Down();
                Assert.Equal(new[] { "请求失败" }, CheckVersion(s));
            }
            using (Service s = new Service("STUB_LATEST=1.0.2", "STUB_STATE=0"))
            {
                s.Open();
                Assert.Equal(new[] { "版本服务维护中，请稍后再试" }, CheckVersion(s));
            }
        }

        [Fact]
        public void DecliningAnUpdate_ClosesTheWindowOnlyWhenFlushIs1()
        {
            using (Service s = new Service("STUB_LATEST=1.0.2", "STUB_FLUSH=1"))
            {
                s.Open(DialogResult.OK);
                Assert.True(s.Form.Visible);
                App.Answer(DialogResult.Cancel, () => s.Control<ToolStripMenuItem>("检查更新ToolStripMenuItem").PerformClick());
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
                Assert.Empty(s.Rows());
                Assert.All(new[] { "first", "pre", "next", "last" }, b => Assert.False(s.Control<PictureBox>(b).Visible));
                Assert.False(s.Control<Label>("pagelabel").Visible);
            }
        }

        [Fact]
        public void Select_OpensNoLinkThatIsNotHttp()
        {
            using (Service s = new Service())
            {
                s.Open();
                ListView list = s.Control<ListView>("listView1");
                Assert.StartsWith("舒肤佳香皂", list.Items[5].Text);
                App.Call(s.Form, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[5], 5, true));
                App.Call(s.Form, "listView1_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[0], 0, true));
                App.Pump(() => App.Opened().Length > 0);
                System.Threading.Thread.Sleep(300);
                Assert.Equal(new[] { "https://detail.shop.example/item.htm?id=10001" }, App.Opened());
            }
        }
    }
}
