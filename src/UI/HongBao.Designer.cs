namespace MCTao.UI
{
    partial class HongBao
    {
        private void InitializeComponent()
        {
            this.codebox = new System.Windows.Forms.PictureBox();
            this.tiplabel = new System.Windows.Forms.Label();
            this.closebtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.codebox)).BeginInit();
            this.SuspendLayout();
            // 
            // codebox
            // 
            this.codebox.Image = global::MCTao.Properties.Resources.hongbao;
            this.codebox.Location = new System.Drawing.Point(70, 15);
            this.codebox.Name = "codebox";
            this.codebox.Size = new System.Drawing.Size(160, 160);
            // 
            // tiplabel
            // 
            this.tiplabel.Location = new System.Drawing.Point(20, 185);
            this.tiplabel.Name = "tiplabel";
            this.tiplabel.Size = new System.Drawing.Size(260, 36);
            this.tiplabel.Text = "打开手机淘宝或支付宝，扫一扫上面的二维码，领取红包。";
            // 
            // closebtn
            // 
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closebtn.Location = new System.Drawing.Point(112, 228);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 23);
            this.closebtn.Text = "关闭";
            // 
            // HongBao
            // 
            this.AcceptButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(300, 265);
            this.Controls.Add(this.codebox);
            this.Controls.Add(this.tiplabel);
            this.Controls.Add(this.closebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HongBao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "扫码领红包";
            ((System.ComponentModel.ISupportInitialize)(this.codebox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox codebox;
        private System.Windows.Forms.Label tiplabel;
        private System.Windows.Forms.Button closebtn;
    }
}
