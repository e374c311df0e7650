/*
 * Lets the user scrape a shop page's category links into the cat table, browse them as a tree of
 * shop roots with category children, page through a category's listing into a checkable item list,
 * and export the checked item addresses. Adding a shop stores one 所有宝贝 row plus one row per
 * category, then rebuilds the whole tree from the table. Fetching items resolves the selected node
 * to its stored url and requests numbered pages through the shared gethml fetcher until a page
 * brings nothing new. Export collects the checked addresses and runs the export on a worker thread
 * while the UI thread pumps messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using 淘宝店铺宝贝复制助理;

namespace 淘宝店铺宝贝复制助理
{
    public partial class df_按店铺地址复制 : Form
    {
        public df_按店铺地址复制()
        {
            InitializeComponent();
        }
        Class_taobao class_taobao = new Class_taobao();
        /// <summary>
        /// One fetcher serves every request of this form: each caller sets url, and in the paging
        /// loop the encoding, just before Geturlxml, so two fetches must not interleave.
        /// </summary>
        public thread_HttpHtml gethml = new thread_HttpHtml();

        private void df_按店铺地址复制_Load(object sender, EventArgs e)
        {
            gethml.CodeBase_type = "gb2312";
        }
        #region 删除添加获取店铺

        public void get_已添加店铺()
        {
            treeView店铺.Nodes.Clear();
            // Grouping yields one row per distinct shop; each becomes a root whose key and text
            // are the shop name, so a shop added twice still shows once.
            string str = "select shop from cat group by shop";
            DataTable dt = datasql.ExecuteDataTable(str);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string shop = dt.Rows[i]["shop"].ToString();
                treeView店铺.Nodes.Add(shop, shop);
            }

            dt.Dispose();
            dt = null;


            // Categories need the roots in place, since AddTreeNode only attaches under nodes that
            // already exist.
            get_已添加店铺分类();
        }
        //获取分类
        public void get_已添加店铺分类()
        {
            string sql = "select * from cat ";
            DataTable dt = datasql.ExecuteDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string shop = dt.Rows[i]["shop"].ToString();
                string name = dt.Rows[i]["name"].ToString();

                // Every row, the 所有宝贝 row included, becomes a child of its shop, so a shop added
                // twice shows its categories twice.
                AddTreeNode(treeView店铺.Nodes, shop, name);
            }
            dt.Dispose();
            dt = null;
        }
        // 添加树节点
        private void AddTreeNode(TreeNodeCollection tnodes, string jiedianName, string fenzuName)
        {
            // Depth-first over all levels: under each node whose text equals the trimmed shop name
            // a trimmed category node is added, e.g. row (A[店铺], 上衣) puts 上衣 under root A[店铺].
            foreach (TreeNode tn in tnodes)
            {
                if (tn.Text == jiedianName.Trim())
                {
                    tn.Nodes.Add(fenzuName.Trim());
                }
                AddTreeNode(tn.Nodes, jiedianName, fenzuName);
            }
        }
        //获取店铺地址中宝贝分类表
        private void button添加店铺_Click(object sender, EventArgs e)
        {
            if (textBox要复制的店铺地址.Text == "")
            {
                MessageBox.Show("请先填写店铺地址", "提示");
                return;
            }


            // The button stays disabled during the fetch and is re-enabled on each exit: the early
            // return below, or the end of the method after success or a caught exception.
            Button bt = (Button)sender;

            bt.Enabled = false;
            try
            {
                gethml.url = textBox要复制的店铺地址.Text;
                add_tsb_运行栏状态("请稍侯,正在获取店铺分类...");
                string ret = gethml.Geturlxml();

                string shopname = "";

                // The shop name comes from the page title, narrowed to the part between '-'
                // markers; an empty result counts as failure and nothing is stored.
                shopname = QQWinFarm.HttpHelper.getmatchstr(ret, "<title>", "</title>");
                shopname = QQWinFarm.HttpHelper.getmatchstr(shopname, "-","-");


                if (shopname == "")
                {
                    add_tsb_运行栏状态("获取店铺分类失败,请稍侯重试");
                    bt.Enabled = true;
                    return;
                }

                // The suffix is kept in the stored shop column, so node texts, deletion and url
                // lookups all use the suffixed name.
                shopname = shopname + "[店铺]";
                // The all-items link is the href found between the active category trigger and the
                // anchor titled 查看所有宝贝.
                string sy_url = QQWinFarm.HttpHelper.getmatchstr(ret, "acrd-trigger active-trigger", "title=\"查看所有宝贝\"");
                sy_url = QQWinFarm.HttpHelper.getmatchstr(sy_url, "a href=\"", "\"");
                string[] fl = QQWinFarm.HttpHelper.getmatch(
                    ret,
                    "a class=\"cat-name fst-cat-name",
                    "a>"
                    );
                // Stored first under the fixed name 所有宝贝, which button查看宝贝 looks up when a shop
                // root rather than a category is selected.
                add_店铺分类(shopname, "所有宝贝", sy_url);
                for (int i = 0; i < fl.Length; i++)
                {
                    string flname = QQWinFarm.HttpHelper.getmatchstr(fl[i], ">", "</");
                    string flurl = QQWinFarm.HttpHelper.getmatchstr(fl[i], "href=\"", "\"");
                    add_店铺分类(shopname, flname, flurl);
                    add_tsb_运行栏状态("获取店铺:" + shopname + " 分类:" + flname);
                }
                add_tsb_运行栏状态("获取店铺分类完成");
            }
            catch (Exception ex)
            {
                add_tsb_运行栏状态("获取店铺分类异常:" + ex.Message);
            }

            // The tree is rebuilt even after an exception, so rows inserted before the failure
            // appear.
            get_已添加店铺();
            bt.Enabled = true;
        }
        /// <summary>
        /// 加入店铺分类
        /// </summary>
        private bool add_店铺分类(string str_店铺名称, string str_分类名称, string flurl)
        {

            // Each value passes through sql_转义 so quotes in scraped names stay inside their
            // literals; no existing row is checked for, so a repeated add inserts another full
            // set.
            string sql = "insert into cat(shop,name,url) values('" + sql_转义(str_店铺名称) + "','" + sql_转义(str_分类名称) + "','" + sql_转义(flurl) + "')";
            return datasql.update_data(sql);
        }
        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private string sql_转义(string str)
        {
            if (str == null)
            {
                return "";
            }
            // Doubles single quotes, e.g. it's becomes it''s; null becomes an empty string.
            return str.Replace("'", "''");
        }
        /// <summary>
        /// 添加运行栏状态消息
        /// </summary>
        private void add_tsb_运行栏状态(string str)
        {
            // Messages get an HH:mm:ss prefix before going to the shared log window.
            淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程(DateTime.Now.ToString("HH:mm:ss") + str);
        }

        private void button删除店铺_Click(object sender, EventArgs e)
        {
            string str_店铺名称 = "";
            if (null == treeView店铺.SelectedNode)
            {
                MessageBox.Show("请选择一个要删除的店铺！", "提示");

                return;
            }

            str_店铺名称 = treeView店铺.SelectedNode.Text;
            // Category nodes are selectable too; this check against the shop column turns them
            // away unless a category shares a shop's name.
            if (bp_店铺名称是否存在(str_店铺名称) == false)
            {
                MessageBox.Show("请选择一个要删除的店铺！", "提示");
                return;
            }
            button删除店铺.Enabled = false;
            // Removes every row of the shop, its categories and 所有宝贝 entry included; the tree
            // reloads only on success.
            string sql = "delete from cat where shop='" + sql_转义(str_店铺名称) + "'";
            bool bl = datasql.update_data(sql);
            if (bl != false)
            {
                MessageBox.Show("删除店铺成功！", "提示");
                get_已添加店铺();
            }
            else
            {
                MessageBox.Show("删除店铺失败！", "提示");
            }
            button删除店铺.Enabled = true;
        }
        private bool bp_店铺名称是否存在(string str_店铺名称)
        {
            bool bl = false;
            string str = "select shop from cat where shop='" + sql_转义(str_店铺名称) + "'";

            DataTable dt = datasql.ExecuteDataTable(str);

            int intRows = dt.Rows.Count;
            dt.Dispose();
            dt = null;

            if (intRows > 0)
            {
                bl = true;
            }
            return bl;
        }

        #endregion

        /// <summary>
        /// 查看宝贝
        /// </summary>
        private void button查看宝贝_Click(object sender, EventArgs e)
        {

            if (null == treeView店铺.SelectedNode)
            {
                MessageBox.Show("请选择一个店铺或分类后再获取宝贝！", "提示");
                return;
            }

            //获取选择的是哪一个分类，父节点是则查看当前宝贝
            TreeNode tn = treeView店铺.SelectedNode;
            string str_flurl = "";
            string strClassName = "";
            string strShopName = "";
            // A parent means a category node; a root is a shop and maps to its stored 所有宝贝 row.
            if (tn.Parent != null)//分类
            {
                TreeNode parentNode = tn.Parent;
                strShopName = parentNode.Text;//名称
                strClassName = treeView店铺.SelectedNode.Text;

            }
            else//店铺
            {
                strShopName = treeView店铺.SelectedNode.Text;
                strClassName = "所有宝贝";
            }

            // Empty when no row matches or the query throws.
            str_flurl = get_店铺或分类url(strShopName, strClassName);

            // Cleared first because the paging loop detects repeats by comparing against what the
            // list already holds.
            listView商品.Items.Clear();
            get_分类下所有商品(str_flurl);
        }
        private void get_分类下所有商品(string url)
        {
            add_tsb_运行栏状态("正在获取商品......");
            int pn = 0;
            int added;
            // Page after page, until one lists no item that is not listed yet.
            do
            {
                // Pages start at 1, and url keeps the page number of the previous request, so each
                // pass rewrites that number instead of appending another.
                pn++;
                url = zh_pageNumurl(pn.ToString(), url);
                gethml.url = url;
                gethml.CodeBase_type = "gb2312";
                string ret = gethml.Geturlxml();

                // Each item block gives its first href as address and its image alt text as name.
                string[] items = QQWinFarm.HttpHelper.getmatch(ret,
                "<dt class=\"photo\">",
                "</dt>");

                added = 0;
                for (int i = 0; i < items.Length; i++)
                {
                    string mproduct_url = QQWinFarm.HttpHelper.getmatchstr(items[i], "a href=\"", "\"");
                    string s_商品名称 = QQWinFarm.HttpHelper.getmatchstr(items[i], "img alt=\"", "\"");

                    // An address already in column 2 is skipped and not counted; the loop ends on
                    // the first page counting zero, e.g. pages 1 and 2 add 20 each, page 3 repeats
                    // page 2's items, and the list ends with 40.
                    if (listView商品.Items.Cast<ListViewItem>().Any(item => item.SubItems[2].Text == mproduct_url))
                    {
                        continue;
                    }
                    add_添加一个商品地址(s_商品名称, mproduct_url);
                    added++;
                }
            } while (added > 0);
            add_tsb_运行栏状态("获取商品完成,共有:" + listView商品.Items.Count + "个");
        }

        /// <summary>
        /// 置换url页码参数
        /// </summary>
        private string zh_pageNumurl(string pn, string url)
        {
            string new_pn = "&pageNum=" + pn;
            string old_pn = QQWinFarm.HttpHelper.getmatchstr(url, "&pageNum=", "#|&|$");

            // No page parameter yet: e.g. a url ending ?id=5#top with pn 2 becomes
            // ?id=5&pageNum=2#top; without '#' the parameter is appended at the end.
            if (old_pn == "")
            {
                // The page number goes before a '#' fragment, which is not sent.
                int ll = url.IndexOf('#');
                url = ll < 0 ? url + new_pn : url.Insert(ll, new_pn);
            }
            else
            {
                old_pn = "&pageNum=" + old_pn;
                // An existing parameter is rewritten in place, e.g. &pageNum=1 becomes &pageNum=2.
                url = url.Replace(old_pn, new_pn);
            }

            return url;
        }
        public void add_添加一个商品地址(string s_商品名称, string s_商品地址)
        {
            // The first column is the row's zero-based position, taken as the count before the row
            // is added.
            System.Windows.Forms.ListViewItem nextItem = listView商品.Items.Add(listView商品.Items.Count.ToString());
            nextItem.SubItems.Add(s_商品名称);
            nextItem.SubItems.Add(s_商品地址);
        }
        public string get_listView商品列表(int r, string name)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // r must be a valid row index; an unknown column name returns empty here and makes
            // set__listView商品列表 change nothing.
            int index = getlv_name(name);
            if (index == -1)
            {
                return "";
            }

            return listView商品.Items[r].SubItems[index].Text;

        }
        public void set__listView商品列表(int r, string name, string str)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            int index = getlv_name(name);
            if (index == -1)
            { }
            else
                listView商品.Items[r].SubItems[index].Text = str;
        }

        /// <summary>
        /// Maps 商品名称 to column 1 and 商品地址 to column 2; any other name, the 序号 column included,
        /// gives -1.
        /// </summary>
        private int getlv_name(string name)
        {
            int index = 0;
            if (name == "商品名称")
            {
                index = 1;
            }
            else if (name == "商品地址")
            {
                index = 2;
            }
            else
            {
                index = -1;
            }

            return index;
        }

        private string get_店铺或分类url(string shop, string name)
        {

            string str_url = "";
            DataTable dt = new DataTable();
            try
            {
                // Values are escaped as in the inserts; only the first matching row's url is used.
                string sql = "select url from cat where shop='" + sql_转义(shop) + "' and name='" + sql_转义(name) + "'";

                dt = datasql.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    str_url = dt.Rows[0]["url"].ToString();
                }


            }
            catch
            {

            }
            dt.Dispose();
            dt = null;
            return str_url;

        }

        private void checkBox全选_CheckedChanged(object sender, EventArgs e)
        {
            // Forces every row to the box's state, overwriting individual checks.
            for (int i = 0; i < listView商品.Items.Count; i++)
            {
                listView商品.Items[i].Checked = checkBox全选.Checked;
            }
        }

        private void button导出选择的宝贝_Click(object sender, EventArgs e)
        {
            if (listView商品.Items.Count == 0)
            {
                MessageBox.Show("请先获取宝贝", "提示");
                return;
            }
            if (sowftreg_软件注册.bool是否注册 == false)
            {
                MessageBox.Show("未购买软件，不能使用<按店铺地址复制>宝贝功能，请先购买", "提示");
                add_tsb_运行栏状态("未购买软件，不能使用<按店铺地址复制>宝贝功能，请先购买");
                return;
            }
            bool boo_是否选择要复制的宝贝 = false;
            string s_选择的名单列表 = "";

            for (int i = 0; i < listView商品.Items.Count; i++)
            {
                if (sowftreg_软件注册.bool是否注册 == false)
                {
                    continue;
                }
                if (listView商品.Items[i].Checked == false)
                    continue;
                boo_是否选择要复制的宝贝 = true;

                // Each checked address is followed by '|', e.g. checked addresses a and b give
                // a|b|.
                s_选择的名单列表 += listView商品.Items[i].SubItems[2].Text + "|";

                if (sowftreg_软件注册.注册备份验证 == false)
                {
                    continue;
                }
                // When 注册备份验证 is true, the growing list is written into the TextBoxstr element of
                // that browser's document after each checked row.
                淘宝店铺宝贝复制助理.sowft_reg.webBrowser_中间复制.Document.GetElementById("TextBoxstr").SetAttribute("Value", s_选择的名单列表);

            }
            if (boo_是否选择要复制的宝贝 == false)
            {
                MessageBox.Show("请先选择要导出的宝贝", "提示");
                return;
            }


            // The export list is read back from that element, not from s_选择的名单列表, and stored in a
            // static field for the export method to pick up.
            淘宝店铺宝贝复制助理.all要导出的商品地址 = 淘宝店铺宝贝复制助理.sowft_reg.webBrowser_中间复制.Document.GetElementById("TextBoxstr").GetAttribute("Value");
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ThreadStart(mainfrm.frm_淘宝店铺宝贝复制助理.导出宝贝));
            // The export runs on its own single-threaded-apartment thread; meanwhile the UI thread
            // polls every 10 ms with DoEvents, so windows keep repainting but this handler returns
            // only after the thread stops.
            t2.SetApartmentState(System.Threading.ApartmentState.STA);
            t2.Start();
            while (t2.ThreadState != System.Threading.ThreadState.Stopped)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
