namespace MCTao
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.软件介绍ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更多ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.块9包邮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系作者ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.扫码领红包ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.签到做任务领淘金币ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.clearbtn = new System.Windows.Forms.Button();
            this.O_7 = new System.Windows.Forms.Label();
            this.O_6 = new System.Windows.Forms.Label();
            this.O_5 = new System.Windows.Forms.Label();
            this.searchbtn = new System.Windows.Forms.Button();
            this.search = new System.Windows.Forms.TextBox();
            this.O_4 = new System.Windows.Forms.Label();
            this.O_3 = new System.Windows.Forms.Label();
            this.O_2 = new System.Windows.Forms.Label();
            this.O_1 = new System.Windows.Forms.Label();
            this.O_0 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pagelabel = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.进入天猫超市ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.每日九点一分抢购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.猫超一分翻牌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.淘金币50超值兑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一分试用三选一ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.兑换无门槛天猫优惠券ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.last = new System.Windows.Forms.PictureBox();
            this.next = new System.Windows.Forms.PictureBox();
            this.pre = new System.Windows.Forms.PictureBox();
            this.first = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.last)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.first)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件介绍ToolStripMenuItem,
            this.进入天猫超市ToolStripMenuItem,
            this.一分试用三选一ToolStripMenuItem,
            this.猫超一分翻牌ToolStripMenuItem,
            this.每日九点一分抢购ToolStripMenuItem,
            this.更多ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 软件介绍ToolStripMenuItem
            // 
            this.软件介绍ToolStripMenuItem.Name = "软件介绍ToolStripMenuItem";
            this.软件介绍ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.软件介绍ToolStripMenuItem.Text = "软件介绍";
            this.软件介绍ToolStripMenuItem.Click += new System.EventHandler(this.软件介绍ToolStripMenuItem_Click);
            // 
            // 更多ToolStripMenuItem
            // 
            this.更多ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.块9包邮ToolStripMenuItem,
            this.检查更新ToolStripMenuItem,
            this.联系作者ToolStripMenuItem,
            this.扫码领红包ToolStripMenuItem,
            this.淘金币50超值兑ToolStripMenuItem,
            this.兑换无门槛天猫优惠券ToolStripMenuItem,
            this.签到做任务领淘金币ToolStripMenuItem});
            this.更多ToolStripMenuItem.Name = "更多ToolStripMenuItem";
            this.更多ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.更多ToolStripMenuItem.Text = "更多";
            // 
            // 块9包邮ToolStripMenuItem
            // 
            this.块9包邮ToolStripMenuItem.Name = "块9包邮ToolStripMenuItem";
            this.块9包邮ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.块9包邮ToolStripMenuItem.Text = "9块9包邮";
            this.块9包邮ToolStripMenuItem.Click += new System.EventHandler(this.块9包邮ToolStripMenuItem_Click);
            // 
            // 检查更新ToolStripMenuItem
            // 
            this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
            this.检查更新ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.检查更新ToolStripMenuItem.Text = "检查版本";
            this.检查更新ToolStripMenuItem.Click += new System.EventHandler(this.检查更新ToolStripMenuItem_Click);
            // 
            // 联系作者ToolStripMenuItem
            // 
            this.联系作者ToolStripMenuItem.Name = "联系作者ToolStripMenuItem";
            this.联系作者ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.联系作者ToolStripMenuItem.Text = "联系作者";
            this.联系作者ToolStripMenuItem.Click += new System.EventHandler(this.联系作者ToolStripMenuItem_Click);
            // 
            // 扫码领红包ToolStripMenuItem
            // 
            this.扫码领红包ToolStripMenuItem.Name = "扫码领红包ToolStripMenuItem";
            this.扫码领红包ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.扫码领红包ToolStripMenuItem.Text = "扫码领红包";
            this.扫码领红包ToolStripMenuItem.Click += new System.EventHandler(this.扫码领红包ToolStripMenuItem_Click);
            // 
            // 签到做任务领淘金币ToolStripMenuItem
            // 
            this.签到做任务领淘金币ToolStripMenuItem.Name = "签到做任务领淘金币ToolStripMenuItem";
            this.签到做任务领淘金币ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.签到做任务领淘金币ToolStripMenuItem.Text = "签到做任务领淘金币";
            this.签到做任务领淘金币ToolStripMenuItem.Click += new System.EventHandler(this.签到做任务领淘金币ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.clearbtn);
            this.panel1.Controls.Add(this.O_7);
            this.panel1.Controls.Add(this.O_6);
            this.panel1.Controls.Add(this.O_5);
            this.panel1.Controls.Add(this.searchbtn);
            this.panel1.Controls.Add(this.search);
            this.panel1.Controls.Add(this.O_4);
            this.panel1.Controls.Add(this.O_3);
            this.panel1.Controls.Add(this.O_2);
            this.panel1.Controls.Add(this.O_1);
            this.panel1.Controls.Add(this.O_0);
            this.panel1.Location = new System.Drawing.Point(13, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 36);
            this.panel1.TabIndex = 1;
            // 
            // clearbtn
            // 
            this.clearbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clearbtn.Location = new System.Drawing.Point(817, 9);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(51, 23);
            this.clearbtn.TabIndex = 10;
            this.clearbtn.Text = "清除";
            this.clearbtn.UseVisualStyleBackColor = true;
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // O_7
            // 
            this.O_7.AutoSize = true;
            this.O_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O_7.Location = new System.Drawing.Point(543, 12);
            this.O_7.Name = "O_7";
            this.O_7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_7.Size = new System.Drawing.Size(63, 16);
            this.O_7.TabIndex = 9;
            this.O_7.Tag = "7";
            this.O_7.Text = "100元以上";
            this.O_7.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_6
            // 
            this.O_6.AutoSize = true;
            this.O_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O_6.Location = new System.Drawing.Point(459, 12);
            this.O_6.Name = "O_6";
            this.O_6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_6.Size = new System.Drawing.Size(69, 16);
            this.O_6.TabIndex = 8;
            this.O_6.Tag = "6";
            this.O_6.Text = "80元-100元";
            this.O_6.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_5
            // 
            this.O_5.AutoSize = true;
            this.O_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O_5.Location = new System.Drawing.Point(381, 12);
            this.O_5.Name = "O_5";
            this.O_5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_5.Size = new System.Drawing.Size(63, 16);
            this.O_5.TabIndex = 7;
            this.O_5.Tag = "5";
            this.O_5.Text = "60元-80元";
            this.O_5.Click += new System.EventHandler(this.Option_Click);
            // 
            // searchbtn
            // 
            this.searchbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchbtn.Location = new System.Drawing.Point(760, 9);
            this.searchbtn.Name = "searchbtn";
            this.searchbtn.Size = new System.Drawing.Size(51, 23);
            this.searchbtn.TabIndex = 6;
            this.searchbtn.Text = "搜索";
            this.searchbtn.UseVisualStyleBackColor = true;
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // search
            // 
            this.search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.search.Location = new System.Drawing.Point(659, 10);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(100, 21);
            this.search.TabIndex = 5;
            this.search.Enter += new System.EventHandler(this.search_Enter);
            this.search.Leave += new System.EventHandler(this.search_Leave);
            this.search.MouseDown += new System.Windows.Forms.MouseEventHandler(this.search_MouseDown);
            this.search.MouseEnter += new System.EventHandler(this.search_MouseEnter);
            // 
            // O_4
            // 
            this.O_4.AutoSize = true;
            this.O_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O_4.Location = new System.Drawing.Point(303, 12);
            this.O_4.Name = "O_4";
            this.O_4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_4.Size = new System.Drawing.Size(63, 16);
            this.O_4.TabIndex = 4;
            this.O_4.Tag = "4";
            this.O_4.Text = "40元-60元";
            this.O_4.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_3
            // 
            this.O_3.AutoSize = true;
            this.O_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_3.Location = new System.Drawing.Point(219, 12);
            this.O_3.Name = "O_3";
            this.O_3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_3.Size = new System.Drawing.Size(69, 16);
            this.O_3.TabIndex = 3;
            this.O_3.Tag = "3";
            this.O_3.Text = "30元—40元";
            this.O_3.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_2
            // 
            this.O_2.AutoSize = true;
            this.O_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_2.Location = new System.Drawing.Point(135, 12);
            this.O_2.Name = "O_2";
            this.O_2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_2.Size = new System.Drawing.Size(69, 16);
            this.O_2.TabIndex = 2;
            this.O_2.Tag = "2";
            this.O_2.Text = "20元—30元";
            this.O_2.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_1
            // 
            this.O_1.AutoSize = true;
            this.O_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_1.Location = new System.Drawing.Point(63, 12);
            this.O_1.Name = "O_1";
            this.O_1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_1.Size = new System.Drawing.Size(57, 16);
            this.O_1.TabIndex = 1;
            this.O_1.Tag = "1";
            this.O_1.Text = "20元以内";
            this.O_1.Click += new System.EventHandler(this.Option_Click);
            // 
            // O_0
            // 
            this.O_0.AutoSize = true;
            this.O_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O_0.Location = new System.Drawing.Point(15, 12);
            this.O_0.Name = "O_0";
            this.O_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.O_0.Size = new System.Drawing.Size(33, 16);
            this.O_0.TabIndex = 0;
            this.O_0.Tag = "0";
            this.O_0.Text = "不限";
            this.O_0.Click += new System.EventHandler(this.Option_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Location = new System.Drawing.Point(13, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(875, 638);
            this.panel2.TabIndex = 2;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(3, -5);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(869, 640);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView1_ItemMouseHover);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Location = new System.Drawing.Point(433, 279);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(45, 43);
            this.panel4.TabIndex = 0;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.last);
            this.panel3.Controls.Add(this.next);
            this.panel3.Controls.Add(this.pre);
            this.panel3.Controls.Add(this.first);
            this.panel3.Controls.Add(this.pagelabel);
            this.panel3.Location = new System.Drawing.Point(13, 711);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(875, 31);
            this.panel3.TabIndex = 3;
            // 
            // pagelabel
            // 
            this.pagelabel.AutoSize = true;
            this.pagelabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagelabel.Location = new System.Drawing.Point(347, 6);
            this.pagelabel.Name = "pagelabel";
            this.pagelabel.Size = new System.Drawing.Size(119, 19);
            this.pagelabel.TabIndex = 0;
            this.pagelabel.Text = "第 1 页 /共 10 页";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // 进入天猫超市ToolStripMenuItem
            // 
            this.进入天猫超市ToolStripMenuItem.Name = "进入天猫超市ToolStripMenuItem";
            this.进入天猫超市ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.进入天猫超市ToolStripMenuItem.Text = "天猫超市";
            this.进入天猫超市ToolStripMenuItem.Click += new System.EventHandler(this.进入天猫超市ToolStripMenuItem_Click);
            // 
            // 每日九点一分抢购ToolStripMenuItem
            // 
            this.每日九点一分抢购ToolStripMenuItem.Name = "每日九点一分抢购ToolStripMenuItem";
            this.每日九点一分抢购ToolStripMenuItem.Size = new System.Drawing.Size(116, 21);
            this.每日九点一分抢购ToolStripMenuItem.Text = "每日九点一分抢购";
            this.每日九点一分抢购ToolStripMenuItem.Click += new System.EventHandler(this.每日九点一分抢购ToolStripMenuItem_Click);
            // 
            // 猫超一分翻牌ToolStripMenuItem
            // 
            this.猫超一分翻牌ToolStripMenuItem.Name = "猫超一分翻牌ToolStripMenuItem";
            this.猫超一分翻牌ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
            this.猫超一分翻牌ToolStripMenuItem.Text = "猫超一分翻牌";
            this.猫超一分翻牌ToolStripMenuItem.Click += new System.EventHandler(this.猫超一分翻牌ToolStripMenuItem_Click);
            // 
            // 淘金币50超值兑ToolStripMenuItem
            // 
            this.淘金币50超值兑ToolStripMenuItem.Name = "淘金币50超值兑ToolStripMenuItem";
            this.淘金币50超值兑ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.淘金币50超值兑ToolStripMenuItem.Text = "淘金币50%超值兑";
            this.淘金币50超值兑ToolStripMenuItem.Click += new System.EventHandler(this.淘金币50超值兑ToolStripMenuItem_Click);
            // 
            // 一分试用三选一ToolStripMenuItem
            // 
            this.一分试用三选一ToolStripMenuItem.Name = "一分试用三选一ToolStripMenuItem";
            this.一分试用三选一ToolStripMenuItem.Size = new System.Drawing.Size(104, 21);
            this.一分试用三选一ToolStripMenuItem.Text = "一分试用三选一";
            this.一分试用三选一ToolStripMenuItem.Click += new System.EventHandler(this.一分试用三选一ToolStripMenuItem_Click);
            // 
            // 兑换无门槛天猫优惠券ToolStripMenuItem
            // 
            this.兑换无门槛天猫优惠券ToolStripMenuItem.Name = "兑换无门槛天猫优惠券ToolStripMenuItem";
            this.兑换无门槛天猫优惠券ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.兑换无门槛天猫优惠券ToolStripMenuItem.Text = "兑换无门槛天猫优惠券";
            this.兑换无门槛天猫优惠券ToolStripMenuItem.Click += new System.EventHandler(this.兑换无门槛天猫优惠券ToolStripMenuItem_Click);
            // 
            // last
            // 
            this.last.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.last.Image = global::MCTao.Properties.Resources.last;
            this.last.Location = new System.Drawing.Point(547, 4);
            this.last.Name = "last";
            this.last.Size = new System.Drawing.Size(24, 23);
            this.last.TabIndex = 4;
            this.last.TabStop = false;
            this.last.Click += new System.EventHandler(this.last_Click);
            // 
            // next
            // 
            this.next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.next.Image = global::MCTao.Properties.Resources.next;
            this.next.Location = new System.Drawing.Point(497, 4);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(24, 23);
            this.next.TabIndex = 3;
            this.next.TabStop = false;
            this.next.Click += new System.EventHandler(this.next_Click);
            // 
            // pre
            // 
            this.pre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pre.Image = global::MCTao.Properties.Resources.pre;
            this.pre.Location = new System.Drawing.Point(300, 4);
            this.pre.Name = "pre";
            this.pre.Size = new System.Drawing.Size(24, 23);
            this.pre.TabIndex = 2;
            this.pre.TabStop = false;
            this.pre.Click += new System.EventHandler(this.pre_Click);
            // 
            // first
            // 
            this.first.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.first.Image = global::MCTao.Properties.Resources.first;
            this.first.Location = new System.Drawing.Point(255, 4);
            this.first.Name = "first";
            this.first.Size = new System.Drawing.Size(24, 23);
            this.first.TabIndex = 1;
            this.first.TabStop = false;
            this.first.Click += new System.EventHandler(this.first_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 750);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.last)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.first)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 软件介绍ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更多ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 块9包邮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 检查更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 联系作者ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label O_0;
        private System.Windows.Forms.Label O_1;
        private System.Windows.Forms.Label O_2;
        private System.Windows.Forms.Label O_3;
        private System.Windows.Forms.Label O_4;
        private System.Windows.Forms.Button searchbtn;
        private System.Windows.Forms.TextBox search;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label pagelabel;
        private System.Windows.Forms.PictureBox first;
        private System.Windows.Forms.PictureBox pre;
        private System.Windows.Forms.PictureBox next;
        private System.Windows.Forms.PictureBox last;
        private System.Windows.Forms.Label O_5;
        private System.Windows.Forms.Label O_7;
        private System.Windows.Forms.Label O_6;
        private System.Windows.Forms.ToolStripMenuItem 扫码领红包ToolStripMenuItem;
        private System.Windows.Forms.Button clearbtn;
        private System.Windows.Forms.ToolStripMenuItem 进入天猫超市ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 每日九点一分抢购ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 猫超一分翻牌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 淘金币50超值兑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一分试用三选一ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 兑换无门槛天猫优惠券ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 签到做任务领淘金币ToolStripMenuItem;


    }
}
