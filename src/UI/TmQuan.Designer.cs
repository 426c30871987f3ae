namespace MCTao.UI
{
    partial class TmQuan
    {
        private void InitializeComponent()
        {
            this.tiplabel = new System.Windows.Forms.Label();
            this.closebtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tiplabel
            // 
            this.tiplabel.Location = new System.Drawing.Point(20, 20);
            this.tiplabel.Name = "tiplabel";
            this.tiplabel.Size = new System.Drawing.Size(260, 50);
            this.tiplabel.Text = "打开手机淘宝，进入“淘金币”频道，用淘金币兑换无门槛天猫优惠券，下单时自动抵扣。";
            // 
            // closebtn
            // 
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closebtn.Location = new System.Drawing.Point(112, 80);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 23);
            this.closebtn.Text = "关闭";
            // 
            // TmQuan
            // 
            this.AcceptButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(300, 115);
            this.Controls.Add(this.tiplabel);
            this.Controls.Add(this.closebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TmQuan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "兑换无门槛天猫优惠券";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label tiplabel;
        private System.Windows.Forms.Button closebtn;
    }
}
