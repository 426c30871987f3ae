using System;
using System.Windows.Forms;
using MCTao.Tool;

namespace MCTao.UI
{
    /// <summary>
    /// 软件介绍
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // The designer leaves these labels without text, so they are filled from Global here.
            namelabel.Text = Global.NAME;
            versionlabel.Text = "版本：V" + Global.VERSION;
            qqlink.Text = "联系作者 QQ：" + Global.QQ;
        }

        private void qqlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Url.Web(Global.QQCONTACT);
        }
    }
}
