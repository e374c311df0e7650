/*
 * Builds the main window for copying shop items. It reads item page addresses from a text box,
 * downloads each page and scrapes its fields into dataGridView1, one row per item. The grid is
 * then written as a tab-separated UTF-16 file, and the item pictures go to a folder named after
 * that file. The export runs on a worker STA thread while the UI thread keeps pumping messages,
 * and the worker hands every page's parsing back to the UI thread through Invoke. When
 * registration is off, only the first address is exported and the export button stays disabled
 * until restart.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace 淘宝店铺宝贝复制助理
{
    public partial class 淘宝店铺宝贝复制助理 : Form
    {
       /// <summary>
       /// These static child forms are created once, when the type initializes, and are shared.
       /// Load embeds frm_runlog and frm_dianpucopy into panels, and the status helper writes
       /// through frm_runlog.
       /// </summary>
       public static 程序运行操作记录 frm_runlog = new 程序运行操作记录();
       public static sowftreg_软件注册 sowft_reg = new sowftreg_软件注册();
       public static df_按店铺地址复制 frm_dianpucopy = new df_按店铺地址复制();

        /// <summary>
        /// A single downloader is shared by every fetch: item pages, description pages and the
        /// category test. Each caller sets url before calling Geturlxml, so a fetch overwrites the
        /// url left by the one before.
        /// </summary>
        thread_HttpHtml gethml = new thread_HttpHtml();
        Class_taobao class_taobao = new Class_taobao();
        /// <summary>
        /// Hands the '|'-joined address list from the export click handler to the worker thread,
        /// which reads it in get_all淘宝商品. It must be set before the thread starts.
        /// </summary>
        public static string all要导出的商品地址 = "";
        public 淘宝店铺宝贝复制助理()
        {
            InitializeComponent();
        }


        private void 淘宝店铺宝贝复制助理_Load(object sender, EventArgs e)
        {
           
            // Shows the form and pumps messages first, so the window and the first status line
            // appear before the slower initialization runs.
            this.Show();
            System.Windows.Forms.Application.DoEvents();

            add_tsb_运行栏状态("正在初始化软件,请稍侯.......");
            System.Windows.Forms.Application.DoEvents();



            // writefile builds the config.mdb path from this value, so it must be set before
            // shifangdata runs.
            jqm_zc.apppath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            // Item pages are fetched with this encoding. get_all淘宝商品 sets it again before every
            // item.
            gethml.CodeBase_type = "gb2312";
            //将运行记录的窗体放在这里形成一个子窗体
            frm_runlog.TopLevel = false;
            frm_runlog.Parent = splitContainer运行记录.Panel1;
            // Mono would centre a form that is not top-level on the screen, outside the panel.
            frm_runlog.StartPosition = FormStartPosition.Manual;
            frm_runlog.Show();

            // The store-copy form is embedded as a non-top-level child of the first tab's panel,
            // the same way as the run log.
            frm_dianpucopy.TopLevel = false;
            frm_dianpucopy.Parent = splitContainer按店铺复制.Panel1;
            frm_dianpucopy.Show();
            // The stores are read from config.mdb, so it must be written first.
            shifangdata();
            frm_dianpucopy.get_已添加店铺();



        }




        /// <summary>
        /// Closing the window by any route ends in exitfrm, as the close-button handler does.
        /// </summary>
        private void 淘宝店铺宝贝复制助理_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.exitfrm();
        }
        #region 数据库支持
        public void shifangdata()
        {
            // config.mdb is written from the embedded resource only when datasql.bpmdb returns
            // true for this argument. Otherwise the existing file is left alone.
            if (datasql.bpmdb("20120507"))
            {
                writefile("config.mdb");
            }
        }
        /// <summary>
        /// Copies the embedded resource whose name is the prefix plus filename into the application
        /// folder, overwriting any file already there. Any failure, including a missing resource,
        /// is shown in a message box and is not rethrown.
        /// </summary>
        private void writefile(string filename)
        {
            try
            {
                Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("淘宝店铺宝贝复制助手." + filename);
                // The buffer is sized to the whole resource, and the stream is read once into it
                // before the bytes are written out.
                Byte[] b = new Byte[s.Length];
                s.Read(b, 0, int.Parse(s.Length.ToString()));
                File.WriteAllBytes(jqm_zc.apppath + "\\" + filename, b);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion
        //运行记录的状态
        private void add_tsb_运行栏状态(string str)
        {
            frm_runlog.add_lb_发送过程(str);
        }

    

        private void button_测试获取分类_Click(object sender, EventArgs e)
        {
            // Fetches one fixed category's property list and stores every property value through
            // datasql.add_大分类. The whole request runs on the UI thread.
            gethml.url = "http://dev.open.taobao.com/api_tool/props/ajaxProps.php?cid=50010686&action=props&restBool=false";
            gethml.Geturlxml();

            string cid, pid, vid, prop_name, name;
            string html = gethml.html;

            // Everything before the prop_value array is cut off, so earlier braces in the response
            // are not taken as records. If the marker is missing, nothing is stored.
            int x = html.IndexOf("prop_value\":[");
            if (x < 0)
            {
                return;
            }
            html = html.Substring(x);

            string[] brands = QQWinFarm.HttpHelper.getmatch(html, "{", "}");

            for (int cs = 0; cs < brands.Length; cs++)
            {
                // A comma is appended so the last field in a record still has the ',' end marker
                // that the getmatchstr calls use. For example, a record ending in vid":123 becomes
                // vid":123, before vid is read.
                string str_cs = brands[cs] + ",";
                cid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "cid\":", ",");
                pid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "pid\":", ",");
                vid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "vid\":", ",");
                // Escaped slashes in the JSON text are turned back into plain '/' characters.
                prop_name = QQWinFarm.HttpHelper.getmatchstr(str_cs, "prop_name\":\"", "\"").Replace("\\/", "/");
                name = QQWinFarm.HttpHelper.getmatchstr(str_cs, "name\":\"", "\"");

                datasql.add_大分类(cid, pid, vid, prop_name, name);

            }

        }

        /// <summary>
        /// Fetches and parses each line on the UI thread and adds rows without clearing the grid.
        /// Unlike get_all淘宝商品, blank lines are not skipped here.
        /// </summary>
        private void button_测试读取宝贝_Click(object sender, EventArgs e)
        {
            if (textBox_商品地址.Text == "")
            {
                MessageBox.Show("请先添加一条宝贝地址", "提示");
                return;
            }
           
            string[] 所有商品网址 = this.textBox_商品地址.Lines;

            string url,html="";
            for (int i = 0; i < this.textBox_商品地址.Lines.Length; i++)
            {
                url = 所有商品网址[i];
                gethml.url = url;
                html = gethml.Geturlxml();
                get_单个淘宝商品(html);
            }

            
        }

        private void button导出商品_Click(object sender, EventArgs e)
        {
            // For an unregistered copy this only warns; the export still goes ahead, limited to
            // the first address by the loop below.
            if (sowftreg_软件注册.bool是否注册 == false)
            {
                MessageBox.Show("未购买软件一次只能导出一个宝贝地址", "提示");
                add_tsb_运行栏状态("未购买软件一次只能导出一个宝贝地址"); 
            }
           

            // The grid is cleared before the empty check. So an empty text box still clears the
            // grid, and the button remains enabled because it is only disabled further down.
            this.dataGridView1.Rows.Clear();

            if (textBox_商品地址.Text == "")
            {
                MessageBox.Show("请先添加一条宝贝地址", "提示");
                return;
            }
            this.button导出商品.Enabled = false;
            string[] 所有商品网址 = this.textBox_商品地址.Lines;
            //先遍历一次
            string str_商品网址="";
            // Builds the list with a '|' after every address. For example, lines a and b give
            // "a|b|" when registered. An unregistered copy breaks after the first line, so the
            // result is just "a|".
            for (int i = 0; i < this.textBox_商品地址.Lines.Length; i++)
            {
                 str_商品网址 += 所有商品网址[i]+"|";

                 if (sowftreg_软件注册.bool是否注册 == false)
                 {
                     break;
                 }
                 
            }
            all要导出的商品地址 = str_商品网址;
            System.Threading.Thread work = new System.Threading.Thread(new System.Threading.ThreadStart(导出宝贝));
            // The worker shows a SaveFileDialog, and that dialog requires a single-threaded
            // apartment.
            work.SetApartmentState(System.Threading.ApartmentState.STA);
            work.Start();

            // The UI thread polls instead of calling Join because the worker calls Invoke to add
            // grid rows, and Invoke waits for this thread to process the call. If this thread
            // blocked, the export would hang on the first item. DoEvents also keeps the window
            // responsive while items download.
            while (work.ThreadState != System.Threading.ThreadState.Stopped)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);

            }


            // The button is re-enabled only for a registered copy. An unregistered copy keeps it
            // disabled until the program is restarted.
            if (sowftreg_软件注册.bool是否注册 == true)
            {
                this.button导出商品.Enabled = true;
            }
            if (sowftreg_软件注册.bool是否注册 == false)
            {
                add_tsb_运行栏状态("未购买软件一次只能导出一个宝贝,若要重新导出您需要重新打开软件");
            }

        }

        //导出宝贝到EXECL
        public void 导出宝贝()
        {
            // Runs on the worker thread. It asks for a target file, fills the grid with every
            // listed item, and then writes the header and rows. A failure anywhere outside the
            // per-cell handlers closes the stream, shows the error and skips the final message.
            Stream myStream = null;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Execl files (*.csv)|*.csv";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "导出到商品到Excel文件";
                saveFileDialog.ShowDialog();




                // A cancelled dialog leaves FileName empty, so the export stops before any item is
                // fetched.
                if (saveFileDialog.FileName == "")
                {
                    MessageBox.Show("没有填写要保存文件名", "提示");
                    return;
                }

                // Takes the save path without its extension, searching for '.' only after the last
                // path separator so dots in folder names are ignored. For example, "D:\a.b\goods.csv"
                // gives "D:\a.b\goods". The image and description files are moved relative to this
                // base.
                int ll = saveFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                // If the file name had no dot after the last separator, index would be -1 and
                // Substring would throw. That exception would land in the outer catch.
                int index = saveFileDialog.FileName.IndexOf(".", ll);
                string navi = saveFileDialog.FileName.Substring(0, index);

                // OpenFile creates the chosen file, or overwrites it if it exists, before any item
                // has been downloaded.
                myStream = saveFileDialog.OpenFile();

                string 文件夹 = navi;
                // The 宝贝描述 and 宝贝图片 columns copy their pictures here before 新图片 comes.
                Directory.CreateDirectory(navi);

                // Although the extension is .csv, the output is UTF-16 text with tab separators,
                // written through this writer.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.Unicode);

                // This call blocks until every item row has been added, because each row is added
                // through a synchronous Invoke on the UI thread.
                this.get_all淘宝商品();

                this.add_tsb_运行栏状态("正在导出到文件....");

                // Writes the header row from the column HeaderText values in grid order, with a
                // tab between columns and none after the last.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    try
                    {
                        sw.Write(this.dataGridView1.Columns[i].HeaderText);
                        if (i != dataGridView1.ColumnCount - 1)
                        {
                            sw.Write("\t");
                        }
                    }
                    catch
                    { }
                }
                sw.WriteLine("");
                object value;
                string cname;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {

                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        // Any exception in a cell is swallowed, and then neither that cell's value
                        // nor its tab is written for that column.
                        try
                        {
                            cname = this.dataGridView1.Columns[j].HeaderText;
                            value = dataGridView1.Rows[i].Cells[j].Value.ToString();


                            if (value == null)
                            {
                                value = "";
                            }
                            //移动新图片到导出文件夹
                            if (cname == "新图片")
                            {
                                // The 新图片 cell is only used to move files into the export folder.
                                // Its text is written unchanged.
                                this.class_taobao.yidong_移动新图片到导出文件夹(value.ToString(), navi);
                            }
                            //移动宝贝图到导出的文件夹
                            if (cname == "宝贝图片")
                            {
                                // After the move, the 宝贝图片 cell is replaced by the picture's path
                                // in the export folder, returned through 文件夹, which starts from
                                // that folder on every row.
                                文件夹 = navi;
                                this.class_taobao.yidong_移动宝贝图片到导出文件夹(value.ToString(), ref 文件夹);
                                value = 文件夹;
                            }

                            if (cname == "宝贝描述")
                            {
                                string strvlaue = value.ToString();
                                // The description is rewritten by reference, so the text that gets
                                // written is the text returned by the move, not the cell's
                                // original value.
                                this.class_taobao.yitong_移动宝贝描述图片到导出文件(ref strvlaue, navi);
                                value = strvlaue;
                            }

                            sw.Write(value.ToString());


                            if (j != dataGridView1.ColumnCount - 1)
                            {
                                sw.Write("\t");
                            }

                        }
                        catch
                        { }
                    }

                    sw.WriteLine("");
                }
                // Closing the writer flushes the buffered text. The extra Close on myStream
                // follows it.
                sw.Close();
                myStream.Close();


                this.add_tsb_运行栏状态("导出到文件完成，已成功导出到:" + saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                if (myStream != null)
                {
                    myStream.Close();
                }
                MessageBox.Show("导出商品:" + ex.Message);
                return;
            }
            // This message is reached only when the export succeeded. The cancel and failure paths
            // return before it.
            MessageBox.Show("导出商品完成", "提示");  
        }

        private void get_all淘宝商品()
        {
            string all淘宝商品;
            all淘宝商品 = all要导出的商品地址;
            // The trailing '|' produces an empty last element, which the blank check below skips.
            string[] 所有商品网址 = all淘宝商品.Split('|');
            string html="";
            for (int i = 0; i < 所有商品网址.Length; i++)
            {
                if (所有商品网址[i] == null)
                {
                    continue;

                }
                if (所有商品网址[i].Trim() == "")
                {
                    continue;

                }

                // The number shown comes from the position in the split list, so blank entries are
                // counted too. For "a||b|", item b is reported as the 3rd.
                add_tsb_运行栏状态("正在获取第" + (i + 1).ToString() + "个商品.....");
                gethml.url = 所有商品网址[i];
                gethml.CodeBase_type = "gb2312";
                html = gethml.Geturlxml();

                add_tsb_运行栏状态("分析商品详情......");
                // get_单个淘宝商品 reuses gethml to fetch the description, which overwrites its url. The
                // url is set back to the item address afterwards.
                get_单个淘宝商品(html);
                add_tsb_运行栏状态("获取第" + (i + 1).ToString() + "个商品完成");
                gethml.url = 所有商品网址[i];

            }
        }

      

        /// <summary>
        /// Scrapes one item page into a new grid row. It fetches the description page, asks
        /// class_taobao for the properties, the location and the pictures, and fills the remaining
        /// columns with fixed values.
        /// </summary>
        private void get_单个淘宝商品(string html)
        {
            // The export thread comes here too: the grid is filled on its own thread.
            if (dataGridView1.InvokeRequired)
            {
                // Invoke is synchronous, so the calling thread waits until the row exists. The
                // fetches inside this method, including the description download, then run on the
                // UI thread.
                dataGridView1.Invoke(new Action<string>(get_单个淘宝商品), html);
                return;
            }
            #region 获取商品信息


            string 省 = "", 用户输入ID串 = "", 用户输入名值对 = "", 销售属性别名 = "";//销售属性别名的示例：0:0:多图新版:3714544;1:1:尺寸:122216431;2:2:闪电发货:-1
                                                                                    
            //宝贝编号
            string 宝贝编号 = QQWinFarm.HttpHelper.getmatchstr(html, "itemId:\"", "\"");
            // The shop id is used only, together with 宝贝编号, to look up the location. The 宝贝编号
            // column itself is later set to an empty string.
            string shopId = QQWinFarm.HttpHelper.getmatchstr(html, "shopId:\"", "\"");
            
            // The description address is taken from the item page and downloaded at once with the
            // shared downloader.
            string apiItemDesc =QQWinFarm.HttpHelper.getmatchstr(html, "apiItemDesc\":\"", "\"");
            gethml.url = apiItemDesc;
            string html_宝贝描述 = gethml.Geturlxml();
            //宝贝名称
            string 宝贝名称 = QQWinFarm.HttpHelper.getmatchstr(html, "<h3><span class=\"tb-double-tag\"></span>", "</h3>");
            //宝贝类目
            string 宝贝类目 = QQWinFarm.HttpHelper.getmatchstr(html, "catId=\"", "\"");


            //品牌
            string 品牌 = QQWinFarm.HttpHelper.getmatchstr(html, "品牌:&nbsp;", "</li>");
            //型号
            string 型号 = QQWinFarm.HttpHelper.getmatchstr(html, "型号:&nbsp;", "</li>");
            //宝贝属性
            string 宝贝属性 = class_taobao.get_宝贝属性代码(html, 宝贝类目,ref 用户输入ID串,ref 用户输入名值对,ref 销售属性别名);
            //销售属性组合
            string 销售属性组合 = class_taobao.get_销售属性组合(html);
            //新旧程度
            string 新旧程度 = QQWinFarm.HttpHelper.getmatchstr(html, "宝贝类型：</span><em>", "</em>");
            // "全新" maps to "0". Any other text, including an empty match, maps to "1".
            if (新旧程度 == "全新")
            {
                新旧程度 = "0";
            }
            else
            {
                新旧程度 = "1";
            }
            //运费承担
            string 运费承担 = QQWinFarm.HttpHelper.getmatchstr(html, "free=", "&");
            //所在地
            string 所在地 = System.Web.HttpUtility.UrlDecode(QQWinFarm.HttpHelper.getmatchstr(html, "&il=", "&"), System.Text.Encoding.GetEncoding("gbk"));
            // The location decoded from the page's il parameter is passed by reference, so this
            // lookup may replace it before the province is found.
            class_taobao.get_宝贝省市(宝贝编号, shopId,ref 所在地);
            // 省 is passed in empty, so it stays empty when no province name is found in the
            // location.
            get_省份(所在地, ref 省);

            //城市
            string 城市 = QQWinFarm.HttpHelper.getmatchstr((所在地 + ";"), 省, ";");
            //出售方式
            string 出售方式 = "b";
            //宝贝价格
            string 宝贝价格 = QQWinFarm.HttpHelper.getmatchstr(html, "name=\"current_price\" value= \"", "\"");
            //加价幅度
            string 加价幅度 = "0";
            //宝贝数量
            string 宝贝数量 = "1999";
            //有效期
            string 有效期 = "7";
            //平邮 
            string 平邮 = "10";
            //EMS
            string EMS = "25";
            //快递
            string 快递 = "12";

            //---（付款方式）
            string 付款方式 = "0";
            //----（支付宝）
            string 支付宝 = "";

            //发票
            string 发票 = "0";
            //保修
            string 保修 = "0";
            //自动重发
            string 自动重发 = "0";
            //放入仓库
            string 放入仓库 = "0";
            //橱窗推荐
            string 橱窗推荐 = "0";
            //开始时间
            string 开始时间 = "1980/1/1 0:00";
            //心情故事
            string 心情故事 = "";
            //宝贝描述 描述文档地址
            string 宝贝描述 = QQWinFarm.HttpHelper.getmatchstr(html_宝贝描述,"var desc='","';");
            //宝贝图片
  
            string 图片本地地址 = "";
            // get_img_宝贝展示图 fills both strings by reference: 新图片 goes to the 新图片 column and the
            // local path goes to the 宝贝图片 column.
            string 新图片="";
            class_taobao.get_img_宝贝展示图(html, ref 新图片,ref 图片本地地址);

            //团购价
            string 团购价 = "";
            //最小团购件数
            string 最小团购件数 = "";
            //邮费模版ID
            string 邮费模版ID = "0";
            //会员打折
            string 会员打折 = "0";
            //修改时间
            string 修改时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //上传状态
            string 上传状态 = "200";
            //图片状态
            string 图片状态 = "";
            //返点比例
            string 返点比例 = "0";
            //视频
            string 视频 = QQWinFarm.HttpHelper.getmatchstr(html, "<catid=\">", "\"");

            //商家编码
            string 商家编码 = QQWinFarm.HttpHelper.getmatchstr(html, "<catid=\">", "\"");
            //代充类型
            string 代充类型 = "0";
           //食品专项
            string 食品专项 = "";
            // The description is rewritten by reference before it is stored. Export later moves
            // its pictures again through yitong_移动宝贝描述图片到导出文件.
            class_taobao.get_宝贝描术图片_到本地路径(ref 宝贝描述);
            #endregion
            #region 将信息赋值到GRID
            // Because AllowUserToAddRows is false, the last row is always the one just added.
            // Every cell below is addressed by its column Name from the designer, so renaming a
            // column breaks the matching line.
            dataGridView1.Rows.Add();

            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝名称"].Value = 宝贝名称;

            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝类目"].Value = 宝贝类目;
            //店铺类目
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["店铺类目"].Value = "";
            //新旧程度
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["新旧程度"].Value = 新旧程度;
            //省
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["省"].Value = 省;
            //城市
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["城市"].Value = 城市;
            //出售方式
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["出售方式"].Value = 出售方式;

            //宝贝价格
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝价格"].Value = 宝贝价格;
            //加价幅度
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["加价幅度"].Value = 加价幅度;

            //宝贝数量
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝数量"].Value = 宝贝数量;
            //有效期
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["有效期"].Value = 有效期;
            //运费承担
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["运费承担"].Value = 运费承担;
            //平邮
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["平邮"].Value = 平邮;
            //EMS
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["EMS"].Value = EMS;
            //快递
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["快递"].Value = 快递;
            //付款方式
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["付款方式"].Value = 付款方式;


            //支付宝
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["支付宝"].Value = 支付宝;
            //发票
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["发票"].Value = 发票;

            //保修
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["保修"].Value = 保修;
            //自动重发
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["自动重发"].Value = 自动重发;
            //放入仓库
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["放入仓库"].Value = 放入仓库;
            //橱窗推荐
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["橱窗推荐"].Value = 橱窗推荐;
            //开始时间
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["开始时间"].Value = 开始时间;
            //心情故事
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["心情故事"].Value = 心情故事;
            //宝贝描述
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝描述"].Value = "\"" + 宝贝描述 + "\"";
            //宝贝图片
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝图片"].Value = 图片本地地址;
            //宝贝属性
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝属性"].Value = 宝贝属性;

            //团购价
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["团购价"].Value = 团购价;
            //最小团购件数
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["最小团购件数"].Value = 最小团购件数;
            //邮费模版ID
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["邮费模版ID"].Value = 邮费模版ID;
            //会员打折
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["会员打折"].Value = 会员打折;
            //修改时间
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["修改时间"].Value = 修改时间;
            //上传状态
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["上传状态"].Value = 上传状态;
            //图片状态
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["图片状态"].Value = 图片状态;
            //返点比例
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["返点比例"].Value = 返点比例;
            //新图片
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["新图片"].Value = 新图片;
            //视频
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["视频"].Value = 视频;
            //销售属性组合
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["销售属性组合"].Value = 销售属性组合;
            //用户输入ID串
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["用户输入ID串"].Value = "\"" + 用户输入ID串 + "\"";
            //用户输入名值对
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["用户输入名值对"].Value = "\"" + 用户输入名值对 + "\"";
            //商家编码
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["商家编码"].Value = 商家编码;
            //销售属性别名
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["销售属性别名"].Value = 销售属性别名;
            //代充类型
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["代充类型"].Value = 代充类型;
            //宝贝编号
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝编号"].Value = "";
            // The 宝贝描述, 用户输入ID串 and 用户输入名值对 cells are wrapped in double quotes. The other cells
            // are stored as they are.
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["食品专项"].Value = 食品专项;
            #endregion
        }



        //判断输入的是不是省，如果这样重新返回

        private void get_省份(string str,ref string str_省)
        {
            // Each test is independent, so when several names occur, the one tested last wins. If
            // str is null, IndexOf throws, the catch swallows it, and str_省 keeps its incoming
            // value.
            try
            {

                if (str.IndexOf("安徽") >= 0)
                {
                    str_省 = "安徽";
                }
                if (str.IndexOf("北京") >= 0)
                {
                    str_省 = "北京";

                }
                if (str.IndexOf("重庆") >= 0)
                {
                    str_省 = "重庆";

                }


                if (str.IndexOf("福建") >= 0)
                {
                    str_省 = "福建";
                }
                if (str.IndexOf("甘肃") >= 0)
                {
                    str_省 = "甘肃";

                }
                if (str.IndexOf("广东") >= 0)
                {
                    str_省 = "广东";
                }
                if (str.IndexOf("广西") >= 0)
                {
                    str_省 = "广西";
                }


                if (str.IndexOf("贵州") >= 0)
                {
                    str_省 = "贵州";

                }
                if (str.IndexOf("海南") >= 0)
                {
                    str_省 = "海南";
                }
                if (str.IndexOf("河北") >= 0)
                {
                    str_省 = "河北";
                }
                if (str.IndexOf("黑龙江") >= 0)
                {
                    str_省 = "黑龙江";

                }
                if (str.IndexOf("河南") >= 0)
                {
                    str_省 = "河南";
                }
                if (str.IndexOf("湖北") >= 0)
                {
                    str_省 = "湖北";
                }
                if (str.IndexOf("湖南") >= 0)
                {
                    str_省 = "湖南";
                }
                if (str.IndexOf("江苏") >= 0)
                {
                    str_省 = "江苏";
                }
                if (str.IndexOf("江西") >= 0)
                {
                    str_省 = "江西";

                }
                if (str.IndexOf("吉林") >= 0)
                {
                    str_省 = "吉林";
                }
                if (str.IndexOf("辽宁") >= 0)
                {
                    str_省 = "辽宁";
                }
                if (str.IndexOf("内蒙古") >= 0)
                {
                    str_省 = "内蒙古";
                }
                if (str.IndexOf("宁夏") >= 0)
                {
                    str_省 = "宁夏";
                }
                if (str.IndexOf("青海") >= 0)
                {
                    str_省 = "青海";
                }
                if (str.IndexOf("山东") >= 0)
                {
                    str_省 = "山东";
                }
                if (str.IndexOf("上海") >= 0)
                {
                    str_省 = "上海";
                }

                if (str.IndexOf("山西") >= 0)
                {
                    str_省 = "山西";
                }

                if (str.IndexOf("陕西") >= 0)
                {
                    str_省 = "陕西";
                }
                if (str.IndexOf("四川") >= 0)
                {
                    str_省 = "四川";
                }
                if (str.IndexOf("天津") >= 0)
                {
                    str_省 = "天津";

                }
                if (str.IndexOf("新疆") >= 0)
                {
                    str_省 = "新疆";
                }

                if (str.IndexOf("西藏") >= 0)
                {
                    str_省 = "西藏";
                }
                if (str.IndexOf("云南") >= 0)
                {
                    str_省 = "云南";
                }
                if (str.IndexOf("浙江") >= 0)
                {
                    str_省 = "浙江";
                }
                if (str.IndexOf("香港") >= 0)
                {
                    str_省 = "香港";
                }
                if (str.IndexOf("澳门") >= 0)
                {
                    str_省 = "澳门";
                }
                if (str.IndexOf("台湾") >= 0)
                {
                    str_省 = "台湾";
                }
                if (str.IndexOf("海外") >= 0)
                {
                    str_省 = "海外";
                }

            }
            catch
            {

            }

        }


        private void button导出宝贝_Click(object sender, EventArgs e)
        {

        }

        private void 关闭软件_Click(object sender, EventArgs e)
        {
            exitfrm();
        }
        private void exitfrm()
        {
            // The window is hidden and repainted before killAllProcess, so it disappears even if
            // that call takes a while.
            this.Hide();
            System.Windows.Forms.Application.DoEvents();

            // Both the close button and FormClosed reach this call.
            sowftreg_软件注册.killAllProcess();

        }

        private void timer升级_Tick(object sender, EventArgs e)
        {
            // The designer enables this timer with a 200 ms interval. Disabling it first makes the
            // tick run only once, shortly after start-up.
            this.timer升级.Enabled = false;
            shuanwanzi dd = new shuanwanzi();
            

            dd.set_打开网址();
            // jqm is built from getjqm, a '-', and the registration's gongneng value.
            jqm_zc.jqm = jqm_zc.getjqm() + "-" + sowftreg_软件注册.gongneng;
           
            System.Windows.Forms.Application.DoEvents();
            bpyitong();
            updatefrm upda = new updatefrm();
            upda.bpupdate();

            // When the update check still reports that an upgrade is needed, the user is told and
            // the application exits.
            if (updatefrm.需要升级)
            {
                MessageBox.Show("软件自动升级失败，请重新下载软件", "提示");

                Application.Exit();
            }
        }
        private void bpyitong()
        {
            try
            {
                // Any exception from the registration check is swallowed, so a failure leaves
                // bool是否注册 as it was.
                sowft_reg.bp_判断是否注册软件();
            }
            catch { }
        }

        private void toolStripButton购买软件_Click(object sender, EventArgs e)
        {
            软件注册 f = new 软件注册();
            // The registration dialog is modal, and it is disposed once it closes.
            f.ShowDialog();
            f.Dispose();
        }

        


    }
}
