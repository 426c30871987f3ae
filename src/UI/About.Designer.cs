namespace MCTao.UI
{
    partial class About
    {
        private void InitializeComponent()
        {
            this.namelabel = new System.Windows.Forms.Label();
            this.versionlabel = new System.Windows.Forms.Label();
            this.qqlink = new System.Windows.Forms.LinkLabel();
            this.closebtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // namelabel
            // 
            this.namelabel.AutoSize = true;
            this.namelabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.namelabel.Location = new System.Drawing.Point(20, 20);
            this.namelabel.Name = "namelabel";
            // 
            // versionlabel
            // 
            this.versionlabel.AutoSize = true;
            this.versionlabel.Location = new System.Drawing.Point(22, 55);
            this.versionlabel.Name = "versionlabel";
            // 
            // qqlink
            // 
            this.qqlink.AutoSize = true;
            this.qqlink.Location = new System.Drawing.Point(22, 80);
            this.qqlink.Name = "qqlink";
            this.qqlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.qqlink_LinkClicked);
            // 
            // closebtn
            // 
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closebtn.Location = new System.Drawing.Point(200, 115);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 23);
            this.closebtn.Text = "关闭";
            // 
            // About
            // 
            this.AcceptButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.namelabel);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.qqlink);
            this.Controls.Add(this.closebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件介绍";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label namelabel;
        private System.Windows.Forms.Label versionlabel;
        private System.Windows.Forms.LinkLabel qqlink;
        private System.Windows.Forms.Button closebtn;
    }
}
