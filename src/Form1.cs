/*
 * Shows a paged list of goods fetched from a remote list service, filtered by one of eight price
 * options and an optional keyword, with 230-pixel thumbnails. The filter, search, clear and pager
 * handlers set selectOptionIndex and curPage, then call runGetListThread, which runs getList on a
 * worker thread. getList takes the page from its cache or posts to the service, fills listView1
 * with placeholder images through Invoke, and starts updateImg to swap in the real thumbnails. ls
 * is shared state: getList replaces it, and the hover, selection and thumbnail code index into it
 * by row. On load, an update check, a visit record, a folder cleanup and a bulk image download
 * run; cacheImg writes the files that updateImg later finds by the MD5 of each image URL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MCTao.Tool;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using String = System.String;
using Math = MCTao.Tool.Math;

namespace MCTao
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rows of the current page. Each entry is a Dictionary&lt;String,String&gt; of one item's
        /// JSON fields, and row i of listView1 shows ls[i].
        /// </summary>
        private ArrayList ls = new ArrayList();
        /// <summary>
        /// Row whose tooltip was built last. The value -1 matches no row, so the next hover on any
        /// row builds a tooltip again.
        /// </summary>
        private int HoverItemIndex = -1;
        private Global.CallBack callback;
        /// <summary>
        /// Last reply of the update check. check_layer_callback reads its "url" after the dialog
        /// closes.
        /// </summary>
        private Dictionary<String, Object> checkDic;
        /// <summary>
        /// Placeholder text for the empty search box. getList sends it as an empty keyword.
        /// </summary>
        private String searchTip = "输入商品关键字";
        /// <summary>
        /// Set by search_Leave when the box holds real text, so that search_Enter keeps that text
        /// when the box is focused again.
        /// </summary>
        private bool searchHasText = false;
        /// <summary>
        /// Set on the first timer tick so that the placeholder is applied only once.
        /// </summary>
        private bool isInit;
        /// <summary>
        /// Selected price option from 0 to 7. It matches the Tag of labels O_0..O_7 and is sent to
        /// the service as "option".
        /// </summary>
        private int selectOptionIndex;
        private int curPage;
        private int totalPage;
        /// <summary>
        /// The "flush" value of the update reply. When it is 1, declining the update closes the
        /// form.
        /// </summary>
        private int flushUpdate;
        /// <summary>
        /// Item count reported by the service. When it is 0, initPageButton hides the whole pager.
        /// </summary>
        private int allNum;
        private UI.Wait wait;
        /// <summary>
        /// Page cache keyed by the MD5 of "option_search_page". For example, option 3 with no
        /// keyword on page 2 gives the key md5("3__2"). Nothing in this code removes entries.
        /// </summary>
        private Dictionary<String, ArrayList> cacheDicArr = new Dictionary<string, ArrayList>();
        /// <summary>
        /// Holds {totalPage, curPage, allNum} under the same key as cacheDicArr.
        /// </summary>
        private Dictionary<String, int[]> cachePageArr = new Dictionary<string, int[]>();

        private ToolTip toolTip;
        /// <summary>
        /// Placeholder image shown until the thumbnails arrive. It also stands in for any image
        /// that cannot be loaded.
        /// </summary>
        private Image initImage;
        /// <summary>
        /// Current worker threads. Starting a new list load or a new thumbnail pass aborts the one
        /// held here.
        /// </summary>
        private Thread imgThread;
        private Thread listThread;


        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 设置选中Option项
        /// </summary>
        private void setOption()
        {
            // The loop runs over indexes 0..7, so each of O_0..O_7 must be found as a Label.
            // Otherwise the cast or the property set fails.
            for (int i = 0; i < 8; i++)
            {
                String name = "O_" + i;
                Label se = (Label)Layer.getElementByName(this, name);

                if (selectOptionIndex == i)
                {
                    se.ForeColor = Color.White;
                    se.BackColor = Color.BlueViolet;
                }
                else
                {
                    se.ForeColor = SystemColors.ControlText;
                    se.BackColor = SystemColors.Control;
                }
            }
        }

        private void 软件介绍ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UI.About ui = new UI.About();
            ui.ShowDialog();
            ui.Dispose();
        }

        private void 块9包邮ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Url.Web("http://tb.shop.example/");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread, so a slow reply delays the rest of the loading.
            checkUpdate(1);              //检查更新

            resizeWindow();


            // The visit record runs on its own thread and its reply is ignored.
            new Thread(addRecord).Start();

            setOption();             //初始化界面
            MaximizeBox = false;        //禁用窗口最大化
            this.Text = Global.NAME + " V" + Global.VERSION;
            panel4.Visible = false;
            panel4.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel4.BringToFront();

            // The worker threads for the list and images hand each change to the controls to the UI
            // thread through Invoke. This line turns off the cross-thread check all the same.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The placeholder must be loaded before runGetListThread, because getList adds it once
            // per row.
            initImage = (Image)Layer.getResObject("MCTao.Properties.Resources", "goods");

            // allNum is still 0 at this point, so the pager stays hidden until the first page
            // arrives.
            initPageButton();

            runGetListThread();

            // Cleaning and caching run on separate threads, caching only after cleaning is done, so
            // cleanImg has made the folder and deletes no temp_ file that cacheImg is writing.
            Thread t1 = new Thread(cleanImg);
            t1.Start();

            Thread t3 = new Thread(() => { t1.Join(); cacheImg(); });
            t3.Start();
        }

        private void 检查更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkUpdate(0);
        }

        /// <summary>
        /// 检查版本更新
        /// </summary>
        /// <param name="way">1：启动时检查   0：选择菜单进行检查</param>
        private void checkUpdate(int way = 0)
        {
            // With way 1 (at startup) the check stays silent unless the reply asks for an update.
            // With way 0 every outcome shows a message.
            Dictionary<String, String> postData = new Dictionary<string, string>();
            postData.Add("version", Global.VERSION);
            String checUrl = "http://api.shop.example/checkmc";
            String jr = Url.Post(checUrl, postData);
            try
            {
                // A null result means the reply could not be decoded, and an empty result means no
                // update is needed. Otherwise a "state" of 0 shows "msg", and any other state
                // opens the OK/Cancel dialog. A missing key or a failed conversion falls through
                // to the catch.
                checkDic = Tool.String.DecodeJson<string, object>(jr);
                if (checkDic == null)
                {
                    if (way == 0)
                    {
                        MessageBox.Show("请求失败");
                    }
                }
                else if (checkDic.Count == 0)
                {
                    if (way == 0)
                    {
                        MessageBox.Show("不需要更新");
                    }

                }
                else if (Convert.ToInt32(checkDic["state"]) == 0)
                {
                    if (way == 0)
                    {
                        MessageBox.Show((String)checkDic["msg"]);
                    }
                }
                else
                {
                    flushUpdate = Convert.ToInt32(checkDic["flush"]);
                    callback = check_layer_callback;
                    Layer.ShowOkAndCancel((String)checkDic["msg"], callback);
                }
            }
            catch (Exception)
            {
                if (way == 0)
                {
                    MessageBox.Show("请求异常,请稍后再试!");
                }
            }

            postData = null;
            jr = null;
        }


        //弹层回调事件(检查是否更新)
        private void check_layer_callback(String str)
        {
            // The string "1" means the user accepted. The download URL opens only when it is an
            // absolute http or https address.
            if (str == "1")
            {
                String updateUrl = checkDic["url"] as String;
                if (IsWebUrl(updateUrl))
                {
                    Url.Web(updateUrl);
                }
            }
            else
            {
                // Declining an update whose flush value is 1 closes the form.
                if (flushUpdate == 1)
                {
                    Close();
                }
            }
        }

        private static bool IsWebUrl(String url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void 联系作者ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Url.Web("http://wpa.qq.com/msgrd?uin=10000");
        }

        /// <summary>
        /// 根据筛选条件获取列表
        /// </summary>
        private void getList()
        {
            // Aborts the previous page's thumbnail pass so that it cannot assign images to the
            // rows built below.
            if (null != imgThread)
            {
                imgThread.Abort();
                imgThread = null;
            }

            Dictionary<String, String> getData = new Dictionary<string, string>();
            getData.Add("option", selectOptionIndex.ToString());
            // This runs on a worker thread, so the text box is read through Invoke on the UI
            // thread.
            String searchStr = (String)Invoke((Func<String>)delegate { return search.Text.Trim(); });
            if (searchStr == searchTip)
            {
                searchStr = "";
            }
            getData.Add("search", searchStr);
            getData.Add("page", curPage.ToString());


            Invoke((MethodInvoker)delegate
            {
                // The rows are rebuilt, so hovering any of them builds its own tooltip again.
                HoverItemIndex = -1;
                Layer.ClearListViewItem(listView1);
                listView1.LargeImageList = imageList1;
                imageList1.ImageSize = new Size(230, 230);
            });

            // For example, option 1 with keyword "tea" on page 2 gives the key md5("1_tea_2"), so
            // each filter and page is cached on its own.
            String cacheKey = Math.md5(selectOptionIndex.ToString() + "_" + searchStr + "_" + curPage.ToString(),"x2");
            // totalPage, curPage and allNum are cached with the list, so a cache hit shows the
            // pager of its own filter.
            if(cacheDicArr.ContainsKey(cacheKey))
            {
              ls = cacheDicArr[cacheKey];
              totalPage = cachePageArr[cacheKey][0];
              curPage = cachePageArr[cacheKey][1];
              allNum = cachePageArr[cacheKey][2];
            }
            else
            {
                // A miss posts option, search and page to the service. The reply must hold
                // totalPage, curPage, num and a "list" array.
                String gv = Url.Post("http://api.shop.example/listmc", getData);
                Dictionary<String, Object> dic = Tool.String.DecodeJson<String, Object>(gv);
                // When the reply cannot be decoded, an error box is shown, the form closes when
                // the user presses OK, and nothing is cached.
                if (null == dic)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        if (DialogResult.OK == MessageBox.Show("异常错误"))
                        {
                            Close();
                        }
                    });
                    return;
                }
                totalPage = Convert.ToInt32(dic["totalPage"]);
                curPage = Convert.ToInt32(dic["curPage"]);
                allNum = Convert.ToInt32(dic["num"]);

                JArray list = (JArray)dic["list"];
                ArrayList copyList = new ArrayList();
                for (int i = 0; i < list.Count; i++)
                {
                    // Each item's fields are flattened to strings, so nested JSON values are kept
                    // as their text.
                    JObject data = JObject.Parse(list[i].ToString());
                    Dictionary<String, String> item = new Dictionary<string, string>();
                    foreach (KeyValuePair<String, JToken> kvp in data)
                    {
                        item.Add(kvp.Key, kvp.Value.ToString());
                    }
                    copyList.Add(item);
                }
                // Entries are added only on a miss, so a later hit returns this same list object.
                cacheDicArr.Add(cacheKey,copyList);
                cachePageArr.Add(cacheKey, new int[] { totalPage, curPage, allNum });
                ls = copyList;
            }


            Invoke((MethodInvoker)delegate
            {
                // Adds one placeholder per row so that ImageIndex i refers to an image for every
                // row before the thumbnails exist.
                for (int m = 0; m < ls.Count; m++)
                {
                    imageList1.Images.Add(initImage);
                }
                listView1.SmallImageList = imageList1;
                for (int i = 0; i < ls.Count; i++)
                {
                    Dictionary<String, String> data = (Dictionary<String, String>)ls[i];
                    // The row title is the short title, a dash, then the sale price, as in "name -
                    // 9.9 元".
                    String title = data["shortitle"] + " - " + data["newmoney"] + " 元";
                    listView1.Items.Add(title);
                    listView1.Items[i].ImageIndex = i;
                }
                initPageButton();
            });

            try
            {
                // The thumbnail pass starts only after the rows exist, because updateImg sets the
                // ImageIndex of Items[i] for each i.
                imgThread = new Thread(updateImg);
                imgThread.Start();
            }
            catch (ThreadAbortException e)
            {
                imageList1.Images.Clear();
                GC.Collect();
                Console.WriteLine("捕获到线程终止异常" + e.Message);
            }
            catch (Exception e)
            {
                imageList1.Images.Clear();
                GC.Collect();
                Console.WriteLine("捕获到线程终止异常");
            }
        }

        private void search_Enter(object sender, EventArgs e)
        {
            // Clears the box on focus unless it holds text the user typed.
            if (!searchHasText)
            {
                search.Text = "";
            }
            if (search.Text == searchTip)
            {
                search.Text = "";
            }
            search.ForeColor = Color.Black;
        }

        private void search_Leave(object sender, EventArgs e)
        {
            // An empty box, or one still holding the placeholder, gets the placeholder back in
            // CadetBlue and counts as empty.
            if (search.Text == "" || search.Text == searchTip)
            {
                search.Text = searchTip;
                search.ForeColor = Color.CadetBlue;
                searchHasText = false;
            }
            else
            {
                searchHasText = true;
            }
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            // A new search always starts from page 1.
            curPage = 1;
            runGetListThread();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled with a 500 ms interval. Its first tick applies the placeholder
            // after the form has loaded, then stops the timer.
            if (!isInit)
            {
                isInit = true;
                search_Leave(null, null);
                timer1.Stop();
            }
        }

        private void Option_Click(object sender, EventArgs e)
        {
            // The Tag strings "0".."7" give the option index. Clicking the option that is already
            // selected reloads nothing.
            int _option = Convert.ToInt32(((Label)sender).Tag);
            if (selectOptionIndex == _option)
            {
                return;
            }
            curPage = 1;
            selectOptionIndex = _option;
            setOption();
            runGetListThread();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listView1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            // Hover events repeat while the mouse rests on a row. Comparing with HoverItemIndex
            // builds the tooltip only once per row.
            int index = e.Item.Index;
            if (index == HoverItemIndex)
            {
                return;
            }
            toolTip = null;
            HoverItemIndex = index;
            Dictionary<String, String> data = (Dictionary<String, String>)ls[index];

            //弹出层
            toolTip = new ToolTip();//实例化对象
            String str = "名 称：" + data["shortitle"] + "\n"
                            + "描 述：" + data["des"] + "\n"
                            + "原 价：" + data["oldmoney"] + "元\n"
                            + "活动价：" + data["newmoney"] + "元\n"
                            + "优 势：" + data["tag"] + "\n";
            // The tooltip is attached to the whole ListView, showing the name, description,
            // original price, sale price and tag of the hovered row.
            this.toolTip.SetToolTip(e.Item.ListView, str);
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event also fires when a row is deselected. Only a selection opens the item's
            // URL, and only when it is an http or https address.
            if (!e.IsSelected)
            {
                return;
            }
            int index = e.Item.Index;
            Dictionary<String, String> data = (Dictionary<String, String>)ls[index];
            if (IsWebUrl(data["url"]))
            {
                Url.Web(data["url"]);
            }
        }

        private void initPageButton()
        {
            // With no items, all four buttons and the label are hidden.
            if (allNum == 0)
            {
                this.first.Visible = false;
                this.last.Visible = false;
                this.pre.Visible = false;
                this.next.Visible = false;
                this.pagelabel.Visible = false;
                return;
            }
            this.first.Visible = true;
            this.last.Visible = true;
            this.pre.Visible = true;
            this.next.Visible = true;
            this.pagelabel.Visible = true;
            // For example, on page 1 of 10 only next, last and "第 1 页 /共 10 页" are shown. On page
            // 1 of 1 only the label is shown.
            if (this.curPage == 1)
            {
                this.first.Visible = false;
                this.pre.Visible = false;
            }
            if (this.curPage == this.totalPage)
            {
                this.last.Visible = false;
                this.next.Visible = false;
            }
            String info = string.Format("第 {0} 页 /共 {1} 页", curPage, totalPage);
            this.pagelabel.Text = info;
        }

        private void first_Click(object sender, EventArgs e)
        {
            this.curPage = 1;
            this.runGetListThread();
        }

        private void pre_Click(object sender, EventArgs e)
        {
            // initPageButton hides this button on page 1.
            this.curPage -= 1;
            this.runGetListThread();
        }

        private void next_Click(object sender, EventArgs e)
        {
            // initPageButton hides this button on the last page.
            this.curPage += 1;
            this.runGetListThread();
        }

        private void last_Click(object sender, EventArgs e)
        {
            this.curPage = totalPage;
            this.runGetListThread();
        }

        private void updateImg()
        {
            // The file name md5(url)+".jpg" is the same one cacheImg writes, so images downloaded
            // earlier are read from disk. All other images are fetched from their URL.
            String imgDir = Tool.String.ContactFile(Tool.String.GetAppPath(), Global.IMG);
            // The thumbnails go into a new ImageList built off the UI thread, and only the swap
            // below happens through Invoke.
            ImageList thumbnails = new ImageList();
            thumbnails.ImageSize = new Size(230, 230);
            for (int i = 0; i < ls.Count; i++)
            {
                Image img=null;
                Dictionary<String, String> data = (Dictionary<String, String>)ls[i];
                String imgPath=data["img"];
                String fileName =Math.md5(imgPath, "x2") + ".jpg";
                String filePath = Tool.String.ContactFile(imgDir, fileName);
                if (!Tool.String.IsExistFile(filePath))
                {
                    img =  Url.SetUrlImage(imgPath);
                }
                else
                {
                    img = Image.FromFile(filePath);
                }
                // The placeholder stands in for a URL that yields no image, so row i keeps image i.
                thumbnails.Images.Add(null != img ? img : initImage);
            }
            // The placeholders are swapped for thumbnails in one step after all images are loaded.
            Invoke((MethodInvoker)delegate
            {
                imageList1.Images.Clear();

                listView1.LargeImageList = thumbnails;
                listView1.SmallImageList = thumbnails;
                for (int i = 0; i < ls.Count; i++)
                {
                    listView1.Items[i].ImageIndex = i;
                }
            });
            GC.Collect();
        }

        private void search_MouseEnter(object sender, EventArgs e)
        {
        }

        private void search_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking into the box removes the placeholder even when the box already has focus.
            if (search.Text == searchTip)
            {
                search.Text = "";
            }
        }

        private void runGetListThread()
        {
            // Aborts a list load still running, so that only the latest filter and page fill the
            // rows.
            if (null != listThread)
            {
                listThread.Abort();
                listThread = null;
            }
            try
            {
                listThread = new Thread(getList);
                listThread.Start();
            }
            catch (ThreadAbortException e)
            {
                imageList1.Images.Clear();
                GC.Collect();
                Console.WriteLine("捕获到线程终止异常" + e.Message);
            }
            catch (Exception e)
            {
                imageList1.Images.Clear();
                GC.Collect();
                Console.WriteLine("捕获到线程终止异常");
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The list and thumbnail threads hand their changes to this form through Invoke, so
            // they stop with it.
            if (null != listThread)
            {
                listThread.Abort();
            }
            if (null != imgThread)
            {
                imgThread.Abort();
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 清理临时文件和过期的图片缓存
        /// </summary>
        private void cleanImg()
        {
            // The cache folder is created here, which is why cacheImg waits for this method to
            // finish.
            String imgDir = Tool.String.ContactFile(Tool.String.GetAppPath(), Global.IMG);
            if (!Tool.String.IsExistDir(imgDir))
            {
                Tool.String.CreateDir(imgDir);
            }
            foreach (FileInfo file in Tool.String.GetFils(imgDir))
            {
                // Leftover "temp_" files from earlier downloads are always deleted.
                if (file.Name.IndexOf("temp_") == 0)
                {
                    file.Delete();
                }
                else if (file.Length >= 10240)
                {
                    int accessTime = Math.timestamp(file.LastAccessTime);
                    if (Math.nowtime() - accessTime > 478800)
                    {
                        file.Delete();
                    }
                }
            }
        }

        private void 扫码领红包ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu dialog is shown modally and disposed once it closes.
            UI.HongBao ui = new UI.HongBao();
            ui.ShowDialog();
            ui.Dispose();
        }

        /// <summary>
        /// 记录访问量
        /// </summary>
        private void addRecord()
        {
            // Posts without data. The reply is ignored.
            Url.Post("http://api.shop.example/visitmc");
        }

        private void clearbtn_Click(object sender, EventArgs e)
        {
            // The box is emptied rather than given the placeholder, so getList sends an empty
            // keyword and page 1 reloads unfiltered.
            search.Text = "";
            curPage = 1;
            this.runGetListThread();
        }

        /// <summary>
        /// 当窗口比较小的时候要缩小窗口尺寸
        /// </summary>
        private void resizeWindow()
        {
            // Index 1 of getWindowInfo is compared as a height. At 800 or less, the form, the list
            // and the pager are each moved up or shrunk by 200.
            int height = Convert.ToInt32(Math.getWindowInfo()[1]);
            if (height<=800)
            {
                this.Height-=200;
                listView1.Height=listView1.Height-200;
                Point loc=panel3.Location;
                loc.Y=loc.Y-200;
                panel3.Location=loc;
            }
        }

        /// <summary>
        /// 直接进入天猫超市
        /// </summary>
        private void 进入天猫超市ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens this fixed link through Url.Web, as the next handlers do with their own links.
            Url.Web("https://s.click.taobao.com/t?e=m%3D2%26s%3DgqvosK1LwgYcQipKwQzePDAVflQIoZeppRe%2F8jaAHci5VBFTL4hn2dNttyjFdcxqtTN3K9waqqglPoLabIk%2FPa5uJmt4NCxIEeL93QSsbsHbjVXvMoOManA87FBk1HI8xgxdTc00KD8%3D");
        }

        private void 每日九点一分抢购ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Url.Web("https://s.click.taobao.com/t?e=m%3D2%26s%3DXUxWxUzzHnEcQipKwQzePCperVdZeJvipRe%2F8jaAHci5VBFTL4hn2Ti1Xxyqq1p47km9mWjOCUYlPoLabIk%2FPa5uJmt4NCxIEeL93QSsbsGi%2FX%2F8Qg%2FJMc7ngtD9XDUvwqm2bRwd2NglR8OvOOJruytM%2Fxbc3vHC%2F1nE3FcL0oNzN%2BM0rV8OG6cmILN90kDMlk2eTuy08FQWgYbfYrl0f0SjP3o7h9xl2OCEYRNA1g9YMJh1%2FVarWdZbxrvrVq3ZWp8TQwyA09todHSXh3ppoHc7QMlBsVQ7sY4rL0f0o%2Bsneif9CE98t%2F%2BFEB%2FiG8%2BX2WeK8vH7gy5hzL%2B0F8EpBXtBQztjW6RxJos4eS5g38lp3IVHgiDu1SPYqVyl2i5cq%2BkF3iQ0PlUhOqRPOISbK%2F6SBvctd5OjjZczjUIT0z9xKmPmpIKZsA%3D%3D");
        }

        private void 猫超一分翻牌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Url.Web("https://s.click.taobao.com/t?e=m%3D2%26s%3D3YBe5xG7tZYcQipKwQzePCperVdZeJvipRe%2F8jaAHci5VBFTL4hn2Quh23ZRvIWVP5bxJy%2F%2Fu7glPoLabIk%2FPa5uJmt4NCxIEeL93QSsbsHbjVXvMoOManA87FBk1HI8fIrCKoPZYrQGZ%2FstJHrpqJWl9ELVPsYNiBqx4AoGTRwLqeBGqZrF%2Fya7IOvC0vfnxgxdTc00KD8%3D");
        }

        private void 淘金币50超值兑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The link comes from Global.TAOJINBIDUI.
            Url.Web(Global.TAOJINBIDUI);
        }

        private void 一分试用三选一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Url.Web("https://s.click.taobao.com/t?e=m%3D2%26s%3Dg4Ifh526aPocQipKwQzePCperVdZeJvipRe%2F8jaAHci5VBFTL4hn2b%2Fd%2BcQjJORxAMg8lLLxypolPoLabIk%2FPa5uJmt4NCxIEeL93QSsbsGi%2FX%2F8Qg%2FJMc7ngtD9XDUvEhK9RLBqyANLlXiv%2BVcQ%2ByT8IooNW8SzOX4RQ4eYCK9T7q964atmAcYl7w3%2FA2kb");
        }

        private void 兑换无门槛天猫优惠券ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UI.TmQuan ui = new UI.TmQuan();
            ui.ShowDialog();
            ui.Dispose();
        }

        private void 签到做任务领淘金币ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UI.TaoCoin ui = new UI.TaoCoin();
            ui.ShowDialog();
            ui.Dispose();
        }

        private void cacheImg()
        {
            // Posting img=1 returns image URLs separated by "@@", and the split skips blank
            // pieces.
            String getUrl = "http://api.shop.example/listmc";
            Dictionary<string, string> getData = new Dictionary<string, string>();
            getData.Add("img", "1");
            String result = Url.Post(getUrl, getData);

            String[] imgArr = Tool.String.Split(result, "@@");
            Tool.String.DecodeJson<String, Object>(result);

            if (null != imgArr)
            {
                String imgDir = Tool.String.ContactFile(Tool.String.GetAppPath(), Global.IMG);
                foreach (String myStr in imgArr)
                {
                    if (myStr.Trim() == "")
                    {
                        continue;
                    }
                    String imgPath = myStr.Trim();
                    String fileName = Math.md5(imgPath, "x2") + ".jpg";
                    String filePath = Tool.String.ContactFile(imgDir, fileName);

                    // Each download goes to a temp_ file with a random suffix. cleanImg deletes
                    // such files on the next start.
                    Random random = new Random();
                    int tNum = random.Next();
                    String tFilePath = Tool.String.ContactFile(imgDir, "temp_" + fileName + tNum + ".jpg");
                    // Only URLs without a finished file are downloaded, so images cached on
                    // earlier runs are not fetched again.
                    if (!Tool.String.IsExistFile(filePath))
                    {
                        if (Tool.String.IsExistFile(tFilePath))
                        {
                            File.Delete(tFilePath);
                        }
                        // The temp file is compressed into the final md5-named path only when the
                        // download returns a result.
                        if (Url.HttpDownloadFile(imgPath, tFilePath) != null)
                        {
                            Tool.String.CompressImage(tFilePath, filePath, 50, 200, true, false);
                        }
                    }

                }
            }
        }
    }
}
