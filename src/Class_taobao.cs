/*
 * Fetches item pages and related data over HTTP, then copies item pictures to local files and
 * turns item attributes into code strings. thread_HttpHtml holds one request in public fields
 * (url, postData, isPost, CodeBase_type, Authorization). Geturlxml runs POSTHtml on a worker
 * thread, which either posts or falls back to GetHtml, and leaves the reply body or an exception
 * message in html. Class_taobao keeps one thread_HttpHtml, sets its url and CodeBase_type before
 * each Geturlxml call, and scrapes the returned text with HttpHelper.getmatch and getmatchstr.
 * Attribute names become pid:vid codes through the ppoption and ppattr tables; when a lookup
 * misses, get_fenlei_品牌 loads the category's properties and the lookup runs once more.
 */
using System;
using System.Data;
using System.Web;
using System.IO;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using QQWinFarm;
using 淘宝店铺宝贝复制助理;

    /// <summary>
    /// Request settings are public fields that callers fill in before calling Geturlxml.
    /// Overlapping calls on one instance would share url and html.
    /// </summary>
    public class thread_HttpHtml
    {
        /// <summary>
        /// Imports the WinINet function that stores a cookie for a URL in the system cookie store.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);

        /// <summary>
        /// Encoding name given to Encoding.GetEncoding when the reply is read. Left empty,
        /// GetEncoding throws, and the request methods store that exception's message in html.
        /// </summary>
        public string CodeBase_type = "";

        /// <summary>
        /// Runs POSTHtml on an STA worker thread while this thread keeps pumping window messages,
        /// then returns whatever the worker left in html. Refer is cleared first, so a post made
        /// this way carries an empty Referer.
        /// </summary>
        public string Geturlxml()
        {
            Application.DoEvents();
            string r = "";
            try
            {
                Yanshi yanshi = new Yanshi();
                Refer = "";
                // A request that is aborted leaves no answer, not the previous one.
                html = "";
                Thread thread_post = new Thread(new ThreadStart(POSTHtml));
                thread_post.SetApartmentState(ApartmentState.STA);
                thread_post.Start();
                int k = 0;
                while (thread_post.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    yanshi.yanshi(1000);
                    k++;

                    // After more than 60 passes of the wait loop, the worker is aborted and the
                    // loop ends. html then holds the empty value set above, unless the worker
                    // wrote it first.
                    if (k > 60)
                    {
                        thread_post.Abort(); break;
                    }
                }


                r = this.html;
            }
            catch
            { }
            // An exception in this method makes it return an empty string.
            return r;
        }

        /// <summary>
        /// Static, so every instance shares it. Cookies received by one HttpWebRequest go out with
        /// later HttpWebRequests from any instance.
        /// </summary>
        public static CookieContainer yitongcookie = new CookieContainer();

        /// <summary>
        /// Written by GetHtml or POSTHtml: the reply body on success, or the exception's Message on
        /// failure, so both arrive as plain text.
        /// </summary>
        public string html = "";
        /// <summary>
        /// Encoded with Encoding.Default, then Base64, into a Basic Authorization header on each
        /// request. An empty value still sends "Basic " with nothing after it.
        /// </summary>
        public string Authorization = "";
        public bool isPost = false;
        public string Refer = "";
        public string url = "";
        public string postData = "";




        /// <summary>
        /// Worker-thread entry point. With isPost false it hands the request to GetHtml; otherwise
        /// it sends postData as a form body and stores the decoded reply or the error message in
        /// html.
        /// </summary>
        public void POSTHtml()
        {
            string r = "";
            if (!isPost)
            {
                GetHtml();
            }
            else
            {
                HttpWebRequest myReq = null;
                HttpWebResponse HttpWResp = null;

                try
                {
                    // The body uses the system ANSI code page. ContentLength below is taken from
                    // this byte count, not from the string length, so multi-byte characters are
                    // counted right.
                    byte[] bytes = Encoding.Default.GetBytes(this.postData);
                    myReq = (HttpWebRequest)WebRequest.Create(url);
                    myReq.CookieContainer = yitongcookie;
                    myReq.ContentType = "application/x-www-form-urlencoded";
                    myReq.ServicePoint.ConnectionLimit = 300;
                    myReq.Referer = this.Refer;
                    myReq.Accept = "*/*";
                    myReq.UserAgent = "(compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; InfoPath.2)";
                    // isPost is always true in this branch, so the method is POST.
                    myReq.Method = isPost ? "POST" : "GET";
                    myReq.ContentLength = bytes.Length;
                    // 40000 ms is 40 seconds, applied to getting the request stream and the
                    // response.
                    myReq.Timeout = 40000;
                    myReq.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(Authorization)));
                    Stream newStream = myReq.GetRequestStream();

                    newStream.Write(bytes, 0, bytes.Length);
                    newStream.Close();
                    // GetResponse throws WebException on error status codes, so an error page ends
                    // up as the exception message, not as its body.
                    HttpWResp = (HttpWebResponse)myReq.GetResponse();
                    Stream stream = HttpWResp.GetResponseStream();

                    // The reply is decoded with CodeBase_type, not with the charset the server
                    // announces.
                    StreamReader HttpWebResp = new StreamReader(stream, Encoding.GetEncoding(this.CodeBase_type));
                    r = HttpWebResp.ReadToEnd();
                    HttpWebResp.Close();
                    stream.Close();
                    myReq.Abort();
                    HttpWResp.Close();
                }
                catch (Exception exp)
                {
                    if (myReq != null)
                    {
                        myReq.Abort();
                    }
                    // On failure, html gets the exception text instead of a page.
                    r = exp.Message;

                }
                this.html = r;
            }
        }






        /// <summary>
        /// Plain GET with a 60-second timeout and empty Referer, Accept and User-Agent values.
        /// Unlike POSTHtml, it writes html directly.
        /// </summary>
        public void GetHtml()
        {
            HttpWebRequest myReq = null;
            HttpWebResponse HttpWResp = null;

            try
            {
                myReq = (HttpWebRequest)WebRequest.Create(url);
                myReq.CookieContainer = yitongcookie;
                myReq.ContentType = "application/x-www-form-urlencoded";
                myReq.ServicePoint.ConnectionLimit = 300;
                myReq.Referer = "";
                myReq.Accept = "";
                myReq.Timeout = 60000;
                myReq.UserAgent = "";
                myReq.Method = "GET";

                myReq.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(Authorization)));
                HttpWResp = (HttpWebResponse)myReq.GetResponse();
                Stream stream = HttpWResp.GetResponseStream();

                StreamReader HttpWebResp = new StreamReader(stream, Encoding.GetEncoding(this.CodeBase_type));
                this.html = HttpWebResp.ReadToEnd();
                HttpWebResp.Close();
                stream.Close();
                myReq.Abort();
                HttpWResp.Close();

            }
            catch (Exception exp)
            {
                this.html = exp.Message;

            }
        }

        /// <summary>
        /// Posts strData through a new WebBrowser control, not HttpWebRequest, so the request uses
        /// the browser's own cookies instead of yitongcookie. It spins the message loop until the
        /// page reports Complete, then returns the body's outer HTML. Because it creates a
        /// WebBrowser, the calling thread must be STA.
        /// </summary>
        public string postweb(string strUrl, string strData, string refer)
        {
            try
            {
                WebBrowser webbro = new WebBrowser();
                webbro.ScriptErrorsSuppressed = true;

                string strUserAgent = "";
                // With an empty refer, no Referer line is added; the header block keeps only
                // User-Agent and Authorization, each ending in CRLF.
                if (refer != "")
                {
                    strUserAgent += "Referer:" + refer + "\r\n";
                }


                strUserAgent += "User-Agent: Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0)\r\n";
                strUserAgent += "Authorization:Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(this.Authorization)) + "\r\n";
                ASCIIEncoding enc = new ASCIIEncoding();
                // ASCIIEncoding turns any non-ASCII character into '?'. A space and CRLF are
                // appended to the data.
                byte[] arrBuffer = enc.GetBytes(strData + " \r\n");

                webbro.Navigate(strUrl, null, arrBuffer, strUserAgent);

                Yanshi ys = new Yanshi();
                ys.yanshi(500);
                // No time limit applies here; the loop ends only when ReadyState reaches Complete.
                while (webbro.ReadyState != WebBrowserReadyState.Complete)
                    {
                        Application.DoEvents();
                    }
                return webbro.Document.Body.OuterHtml;
            }
            catch (Exception ee) { throw ee; }
        }


    }
/// <summary>
/// Scraping helpers for an item page. Pictures are saved under jqm_zc.apppath + "img\\" with names
/// from jqm_zc.getMD5, and attribute text is mapped to pid:vid codes through datasql.
/// </summary>
public class Class_taobao
    {
        /// <summary>
        /// One shared request object. Each method sets url and CodeBase_type before calling
        /// Geturlxml, so calls must not overlap.
        /// </summary>
        public thread_HttpHtml gethml = new thread_HttpHtml();

        /// <summary>
        /// 复制宝贝时，移动宝贝图片到导出文件夹
        /// </summary>
        public void yidong_移动宝贝图片到导出文件夹(string oldfilepathname, ref string newpathname)
        {
            try
            {
                // The file name is cut at the last backslash and keeps it: "C:\\a\\b.jpg" gives
                // "\\b.jpg", and the copy goes to newpathname + "\\b.jpg". With no backslash,
                // Substring(-1) throws, and the empty catch leaves newpathname unchanged.
                int ll = oldfilepathname.LastIndexOf("\\");
                string filename = oldfilepathname.Substring(ll);
                File.Copy(oldfilepathname, newpathname + filename);
                // Updated only after File.Copy succeeds. File.Copy throws if the target exists, so
                // a repeated copy leaves newpathname as the folder.
                newpathname = newpathname + filename;
            }
            catch
            { }
        }

        /// <summary>
        /// 复制宝贝时，移动宝贝图片到导出文件夹
        /// </summary>
        public void yidong_移动新图片到导出文件夹(string str, string filepath)
        {
            try
            {
                // str is the "md5:0:index:|;" list built by get_img_宝贝展示图. For example,
                // "a:0:0:|;b:0:1:|;" splits into "a:0:0:|", "b:0:1:|" and a trailing empty piece,
                // which is skipped below.
                string[] imgs = str.Split(';');
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                for (int i = 0; i < imgs.Length; i++)
                {
                    // Each picture has its own try, so one failed copy (for example, a target that
                    // already exists) does not stop the rest.
                    try
                    {
                        if (imgs[i] == "")
                        {
                            continue;
                        }
                        // The part before the first ':' is the stored MD5 name, so "a:0:0:|" gives
                        // "a.tbi".
                        string imgurl = imgs[i].Split(':')[0] + ".tbi";

                        if (File.Exists(jqm_zc.apppath + "img\\" + imgurl))
                        {
                            File.Copy(jqm_zc.apppath + "img\\" + imgurl, filepath + "\\" + imgurl);
                        }
                    }
                    catch
                    { }
                }
            }
            catch { }
        }
        
        public void yitong_移动宝贝描述图片到导出文件(ref string body, string newpathname)
        {
            string[] imgs = QQWinFarm.HttpHelper.getmatch(body, "<img ", ">");
            for (int i = 0; i < imgs.Length; i++)
            {
                try
                {
                    string imgurl = QQWinFarm.HttpHelper.getmatchstr(imgs[i], "src=\"", "\"");
                    // A src without a backslash, such as a web address, gives -1 here; Substring
                    // then throws and the tag is skipped.
                    int ll = imgurl.LastIndexOf("\\");
                    string filename = imgurl.Substring(ll);
                    // Path.GetFileName drops the leading backslash, so it is put back. Only the
                    // file name is lower-cased, not the folder.
                    filename = "\\" + Path.GetFileName(filename);
                    string newimgurl = newpathname + filename.ToLower();

                    // Replace changes every occurrence of this src in body, not only the current
                    // tag.
                    body = body.Replace(imgurl, "file:///" + newimgurl);
                    File.Copy(imgurl, newimgurl);
                }
                catch
                { }
            }
        }



        /// <summary>
        /// 获取宝贝展示图片并下载到本地,新图片串格式为 md5:0:序号:|;
        /// </summary>
        /// <param name="html"></param>
        public void get_img_宝贝展示图(string html, ref string newimgtype_新图片, ref string imgbaby_宝贝图片)
        {
            try
            {
                // One WebClient is reused for all thumbnails in this call.
                WebClient c = new WebClient();
                string apppath = jqm_zc.apppath + "img\\";
                if (!Directory.Exists(apppath))
                {
                    Directory.CreateDirectory(apppath);
                }
                string imgs = QQWinFarm.HttpHelper.getmatchstr(html, "<ul id=\"J_UlThumb\"", "</ul>");
                string[] thumblist = QQWinFarm.HttpHelper.getmatch(imgs, "src=\"http://", "_40x40.jpg\"");
                for (int i = 0; i < thumblist.Length; i++)
                {
                    try
                    {
                        淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("正在下载商品展示图的第" + (i + 1).ToString() + "张图片,共有" + thumblist.Length.ToString() + "张图片");

                        string imgurl = "http://" + thumblist[i] + "_310x310.jpg";
                        // The name is jqm_zc.getMD5 of the current time to the millisecond plus
                        // the loop index. The index keeps the input different for pictures fetched
                        // within one millisecond.
                        string imgname = jqm_zc.getMD5(DateTime.Now.ToString("yyyyMMddHHmmssfff") + i.ToString(), 32);
                        c.DownloadFile(imgurl, apppath + imgname + ".tbi");
                        // Appended only after a successful download, so the list names files that
                        // exist locally. i is the thumbnail position, so a failed second picture
                        // leaves a gap: "x:0:0:|;y:0:2:|;".
                        newimgtype_新图片 += imgname + ":0:" + i + ":|;";
                        // Only the first thumbnail sets imgbaby_宝贝图片. If that download fails, the
                        // caller's value is left unchanged.
                        if (i == 0)
                        {
                            imgbaby_宝贝图片 = apppath + imgname + ".tbi";
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }

        }




        /// <summary>
        /// 获取宝贝描述图片,下载到本地,同是替换图片本地路径
        /// </summary>
        /// <param name="html"></param>
        public void get_宝贝描术图片_到本地路径(ref string html)
        {
            // Each img src is downloaded by down_宝贝描术图片_到本地路径, and every occurrence of that
            // address in html is replaced with the returned path. A failed download returns the
            // address itself, so the Replace changes nothing.
            string[] imgs = QQWinFarm.HttpHelper.getmatch(html, "<img ", ">");
            for (int i = 0; i < imgs.Length; i++)
            {
                淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("正在下载商品描术中的第" + (i + 1).ToString() + "张图片,共有" + imgs.Length.ToString() + "张图片");
                try
                {
                    string get_img_宝贝描术大图url = QQWinFarm.HttpHelper.getmatchstr(imgs[i], "src=\"", "\"");
                    string new_img_宝贝描术本地图片 = this.down_宝贝描术图片_到本地路径(get_img_宝贝描术大图url);
                    html = html.Replace(get_img_宝贝描术大图url, new_img_宝贝描术本地图片);
                }
                catch
                { }

            }


        }


        private string down_宝贝描术图片_到本地路径(string imgurl)
        {
            string rimgurl = "";
            try
            {

                // The extension is everything from the last '.', for example ".jpg". If there is
                // no dot, Substring(-1) throws. If the piece holds '\\', '/' or ':' (as when the
                // only dot is in the host name), ArgumentException is thrown. Both cases reach the
                // catch.
                int ll = imgurl.LastIndexOf(".");
                string ext = imgurl.Substring(ll);
                if (ext.IndexOfAny(new char[] { '\\', '/', ':' }) >= 0)
                {
                    throw new ArgumentException("imgurl");
                }

                WebClient wc_客户端对象 = new WebClient();
                string apppath = jqm_zc.apppath + "img\\";
                if (!Directory.Exists(apppath))
                {
                    Directory.CreateDirectory(apppath);
                }
                // The local name is jqm_zc.getMD5 of the current time to the millisecond, keeping
                // the original extension.
                string md5 = jqm_zc.getMD5(DateTime.Now.ToString("yyyyMMddHHmmssfff"), 32);
                rimgurl = apppath + md5 + ext;
                wc_客户端对象.DownloadFile(imgurl, rimgurl);
            }
            catch
            {
                // A picture that could not be fetched keeps its web address.
                rimgurl = imgurl;
            }


            return rimgurl;
        }




        /// <summary>
        ///  获取宝贝省市
        /// </summary>
        /// <param name="id">商品id</param>
        /// <param name="sid">登陆淘宝账号获取到的id</param>
        /// <param name="str_省市"></param>
        public void get_宝贝省市(string id, string sid, ref string str_省市)
        {

            // Asks the item-info endpoint for this item and sid and reads the reply as GB2312.
            // str_省市 is overwritten with what getmatchstr returns for the text after "location:'"
            // up to the next quote.
            gethml.url = "http://ajax.tbcdn.cn/json/ifq.htm?id=" + id + "&sid=" + sid + "&p=1&al=false&ap=0&ss=0&free=1&q=1&ex=0&exs=0&shid=&at=b&ct=1&callback=DT.mods.SKU.GetItemInfo.fire";
            gethml.CodeBase_type = "gb2312";
            string ret = gethml.Geturlxml();
            str_省市 = QQWinFarm.HttpHelper.getmatchstr(ret, "location:'", "'");
        }

        /// <summary>
        /// 获取宝贝属性值代码,用户输入自己的,多个值用逗号分开
        /// </summary>
        /// <returns></returns>
        public string get_宝贝属性代码(string html, string cid, ref string str_用户输入ID串, ref string str_用户输入名值对, ref string str_销售属性别名)
        {
            // Each "<li title=" piece of the attributes-list block gives a property name (between
            // "\">" and ':') and value text (after ":&nbsp;"). Values are split on ';', so one
            // property can add several codes.
            string html_宝贝属性 = QQWinFarm.HttpHelper.getmatchstr(html, "<ul class=\"attributes-list\">", "</ul>");
            string r = "";
            string cstemp = "";
            string[] tmp = QQWinFarm.HttpHelper.getmatch(html_宝贝属性, "<li title=", "/li>");
            for (int i = 0; i < tmp.Length; i++)
            {
                string pname = QQWinFarm.HttpHelper.getmatchstr(tmp[i], "\">", ":");
                string vname = QQWinFarm.HttpHelper.getmatchstr(tmp[i], ":&nbsp;", "<");
                string[] vnames = vname.Split(';');
                for (int j = 0; j < vnames.Length; j++)
                {
                    Application.DoEvents();
                    if (vnames[j] == "")
                    {
                        continue;
                    }

                    // Only "&nbsp" is removed, because the split has already taken the ';'. For
                    // example, "a&nbsp;b" splits into "a&nbsp" and "b", and the first becomes "a".
                    string tempvname = vnames[j].Replace("&nbsp", "");

                    // 颜色分类 and 套餐 codes are read from the page's SKU lists, not from each value.
                    // The inner loop breaks after the first value so they are added once per
                    // property.
                    if (pname == "颜色分类")  //颜色分类 素代码
                    {
                        string str_颜色分类代码 = this.get_颜色分类代码(html);

                        // Overwritten each time a 颜色分类 property is met, not appended.
                        str_销售属性别名 = this.get_销售属性别名(str_颜色分类代码, html);

                        r = r + str_颜色分类代码;
                        break;

                    }
                    else if (pname.IndexOf("套餐") >= 0) //套餐素代码
                    {
                        r = r + this.get_套餐代码(html);  //套餐素代码
                        break;
                    }
                    else
                    {
                        cstemp = "";
                        string str_单个属性素;
                        // This one property and value pair is given a fixed code instead of a
                        // database lookup.
                        if (pname == "充值方式" && tempvname == "卖家代充")
                        {
                            str_单个属性素 = "20435:27530";
                            r = r + str_单个属性素 + ";";
                        }
                        else
                        {
                            // Returns "pid:vid", "pid:2147483647" when only the property is found,
                            // or "". cstemp is set only in the second case; then the pid and the
                            // value text are appended to the user-input lists, each after a comma.
                            str_单个属性素 = this.get_ppoption分类_pid_vid(cid, pname, tempvname, ref cstemp);
                            if (str_单个属性素 != "")
                            {

                                r = r + str_单个属性素 + ";";
                            }
                            if (cstemp != "")
                            {
                                str_用户输入ID串 = str_用户输入ID串 + "," + cstemp;
                                str_用户输入名值对 = str_用户输入名值对 + "," + tempvname;
                            }


                        }
                    }

                }
            }
            return r;
        }

        /// <summary>
        /// 获取颜色分类代码
        /// </summary>
        /// <returns></returns>
        public string get_颜色分类代码(string html)
        {
            string r = "";
            try
            {
                // Collects each data-value of the li items in the 颜色分类 list, each followed by ';',
                // e.g. "v1;v2;". Any exception returns what was collected so far.
                string html_颜色分类 = QQWinFarm.HttpHelper.getmatchstr(html, "<ul data-property=\"颜色分类\"", "</ul>");
                string[] tmp = QQWinFarm.HttpHelper.getmatch(html_颜色分类, "<li data-value=\"", "\"");
                for (int i = 0; i < tmp.Length; i++)
                {
                    r = r + tmp[i] + ";";
                }
            }
            catch
            { }
            return r;
        }

        /// <summary>
        /// 获取颜色分类的销售属性别名
        /// </summary>
        /// <param name="str_属性代码"></param>
        /// <returns></returns>
        public string get_销售属性别名(string str_属性代码, string html)
        {
            string r = "";
            string[] p = str_属性代码.Split(';');
            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] == "")
                {
                    continue;
                }
                string str_单个属性代码 = p[i];

                // For each code, the alias is the title that follows code + "\" title=\"" anywhere
                // in html, giving pairs such as "v1:T1;v2:T2;" for "v1;v2;". Empty pieces from the
                // trailing ';' are skipped.
                string atitle = QQWinFarm.HttpHelper.getmatchstr(html, str_单个属性代码 + "\" title=\"", "\"");

                r = r + str_单个属性代码 + ":" + atitle + ";";
            }
            return r;
        }

        /// <summary>
        /// 获取套餐代码
        /// </summary>
        /// <returns></returns>
        public string get_套餐代码(string html)
        {
            string r = "";
            try
            {
                // Same scan as get_颜色分类代码, but for the list whose data-property is 套餐.
                string html_套餐 = QQWinFarm.HttpHelper.getmatchstr(html, "<ul data-property=\"套餐\"", "</ul>");
                string[] tmp = QQWinFarm.HttpHelper.getmatch(html_套餐, "<li data-value=\"", "\"");
                for (int i = 0; i < tmp.Length; i++)
                {
                    r = r + tmp[i] + ";";
                }
            }
            catch
            { }
            return r;
        }

        /// <summary>
        /// Turns the skuMap block (from "\"skuMap\":" up to "Hub.config.set") into concatenated
        /// "price:stock::sku" entries, with no separator other than what the sku itself ends with.
        /// </summary>
        public string get_销售属性组合(string html)
        {
            string r = "";
            html = QQWinFarm.HttpHelper.getmatchstr(html, "\"skuMap\":", "Hub.config.set");
            // For a piece such as "K;\":{\"price\" : \"10\",\"stock\" : \"5\"", the code below
            // yields sku "K;", price "10" and stock "5", giving "10:5::K;".
            string[] cs = QQWinFarm.HttpHelper.getmatch(html, "\";", "}");
            for (int i = 0; i < cs.Length; i++)
            {
                string sku = "";
                string price = QQWinFarm.HttpHelper.getmatchstr(cs[i], "\"price\" : \"", "\"");
                int ll = cs[i].IndexOf("\"stock\" :");
                // 9 is the length of "\"stock\" :". stock is the rest of the piece, with quotes,
                // CRLF, tabs and outer spaces then removed.
                string stock = ll < 0 ? "" : cs[i].Substring(ll + 9);
                stock = stock.Replace("\"", "");
                stock = stock.Replace("\r\n", "");
                stock = stock.Replace("\t", "");
                stock = stock.Trim();


                // ee must be above 0, so a piece that starts with "\":" gives no sku and is
                // dropped.
                int ee = cs[i].IndexOf("\":");
                if (ee > 0)
                {
                    sku = cs[i].Substring(0, ee);
                }

                // A piece missing any of sku, price or stock adds nothing.
                if (sku != "" && price != "" && stock != "")
                {
                    r = r + price + ":" + stock + "::" + sku;
                }
            }
            return r;
        }


        /// <summary>
        /// 获取属性分类 pid:vid
        /// </summary>
        /// <param name="cid">商品分类id</param>
        /// <param name="pname">属性名</param>
        /// <returns></returns>

        public string get_ppoption分类_pid_vid(string cid, string pname, string vname, ref string str_用户输入ID串temp)
        {
            string r = "";
            string pid = "";
            string vid = "";
            // The value is wrapped in '|' so the LIKE matches a whole entry in the "|name|alias|"
            // form that get_fenlei_品牌 passes to datasql.add_大分类.
            vname = "|" + vname + "|";
            DataTable tb = new DataTable();

            try
            {

                bool isre = false;


                if (pname.IndexOf("价格") >= 0)
                {
                    // For price properties, "元-" becomes "-", so "|100元-200元|" becomes
                    // "|100-200元|".
                    vname = vname.Replace("元-", "-");
                }
                // At most two passes. The first tries ppoption by value and property, then
                // ppoption by property alone, then ppattr by exact name. If all miss,
                // get_fenlei_品牌 loads the category, and isre makes the second pass stop after its
                // first query whether or not it finds a row.
                while (true)
                {
                    string s = "select top 1 * from ppoption where vname like '%" + vname.Replace("'", "''") + "%' and pname like '%" + pname.Replace("'", "''") + "%'";
                    tb = datasql.ExecuteDataTable(s);
                    tb.Dispose();

                    if (tb.Rows.Count != 0 || isre)
                    {
                        if (tb.Rows.Count > 0)
                        {
                            pid = tb.Rows[0]["pid"].ToString();
                            vid = tb.Rows[0]["vid"].ToString();
                        }
                        break;
                    }
                    // Property found without the value: its pid goes to the caller's user-input
                    // list, r becomes "pid:2147483647", and the break skips the pid:vid step
                    // below.
                    s = "select top 1 * from ppoption where pname like '%" + pname.Replace("'", "''") + "%'";
                    tb = datasql.ExecuteDataTable(s);
                    if (tb.Rows.Count > 0)
                    {
                        pid = tb.Rows[0]["pid"].ToString();
                        str_用户输入ID串temp = pid;
                        r = pid + ":2147483647";
                        break;
                    }

                    // A ppattr match gives a pid with no vid, so r stays "".
                    s = "select top 1 * from ppattr where name='" + pname.Replace("'", "''") + "'";
                    tb = datasql.ExecuteDataTable(s);
                    if (tb.Rows.Count > 0)
                    {
                        pid = tb.Rows[0]["pid"].ToString();
                        break;
                    }
                    isre = true;
                    get_fenlei_品牌(cid, pname);
                }

                if (pid != "" && vid != "")
                {
                    r = pid + ":" + vid;
                }

            }
            catch
            {

            }
            tb.Dispose();
            tb = null;

            return r;
        }
        /// <summary>
        /// 获取属性分类和品牌
        /// </summary>
        /// <param name="cidname">名称</param>
        public void get_fenlei_品牌(string cid, string cidname)
        {
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("正在获取新商品分类【" + cidname + "】,此过程需要时间稍久,请耐心等待....");
            try
            {
                string is_color_prop = "";
                string is_enum_prop = "";
                string is_input_prop = "";
                string is_item_prop = "";
                string is_key_prop = "";
                string is_sale_prop = "";
                string multi = "";
                string must = "";
                string parent_pid = "";
                string parent_vid = "";
                int status = 0;
                string pid = "";
                string vid = "";
                string prop_name = "";
                string name = "";
                string name_alias = "";
                // Fetches the category's property JSON as UTF-8. Text before the first
                // "prop_value\":[" holds the property objects; the rest holds the value objects.
                gethml.url = "http://dev.open.taobao.com/api_tool/props/ajaxProps.php?cid=" + cid + "&action=props&restBool=false";
                gethml.CodeBase_type = "utf-8";
                string str1 = gethml.Geturlxml();
                // If the marker is missing, IndexOf gives -1, Substring throws, and the catch logs
                // the message instead of storing anything.
                int i = str1.IndexOf("prop_value\":[");
                string txt = str1.Substring(0, i);
                string[] str_cs_item_props = QQWinFarm.HttpHelper.getmatch(txt, "{", "}");
                for (int cs = 0; cs < str_cs_item_props.Length; cs++)
                {
                    string str_cs = str_cs_item_props[cs];
                    Application.DoEvents();
                    Thread.Sleep(10);
                    pid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "pid\":", ",");
                    is_color_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_color_prop\":", ",");
                    is_enum_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_enum_prop\":", ",");
                    is_input_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_input_prop\":", ",");
                    is_item_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_item_prop\":", ",");
                    is_key_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_key_prop\":", ",");
                    is_sale_prop = QQWinFarm.HttpHelper.getmatchstr(str_cs, "is_sale_prop\":", ",");
                    multi = QQWinFarm.HttpHelper.getmatchstr(str_cs, "multi\":", ",");
                    must = QQWinFarm.HttpHelper.getmatchstr(str_cs, "must\":", ",");
                    parent_pid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "parent_pid\":", ",");
                    parent_vid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "parent_vid\":", ",");
                    name = QQWinFarm.HttpHelper.getmatchstr(str_cs, "name\":\"", "\"").Replace("\\", "");
                    // The quoted key replaces the first read, so a "parent_pid\":" that comes
                    // before "pid\":" cannot be taken as the pid.
                    pid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "\"pid\":", ",");
                    datasql.add_ppattr(cid, pid, name, is_color_prop, is_enum_prop, is_input_prop, is_item_prop, is_key_prop, is_sale_prop, multi, must, parent_pid, parent_vid, status);

                    淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("获取新商品分类【" + cidname + "】-" + name);
                }
                str1 = str1.Substring(i);
                string[] brands = QQWinFarm.HttpHelper.getmatch(str1, "{", "}");
                for (int cs = 0; cs < brands.Length; cs++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    // A ',' is appended so a field at the end of the object still has the ',' end
                    // marker.
                    string str_cs = brands[cs] + ",";
                    // cid is overwritten with each value object's own cid before it is stored.
                    cid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "cid\":", ",");
                    pid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "pid\":", ",");
                    vid = QQWinFarm.HttpHelper.getmatchstr(str_cs, "vid\":", ",");
                    prop_name = QQWinFarm.HttpHelper.getmatchstr(str_cs, "prop_name\":\"", "\"").Replace("\\/", "/");
                    name = QQWinFarm.HttpHelper.getmatchstr(str_cs, "name\":\"", "\"").Replace("\\", "");
                    name_alias = QQWinFarm.HttpHelper.getmatchstr(str_cs, "name_alias\":\"", "\"");
                    // This one value name is stored under a corrected spelling.
                    if (name == "复鉴后再付款")
                    {
                        name = "复检后再付款";
                    }
                    // Stored as "|name|alias|", the form the '|'-wrapped LIKE in
                    // get_ppoption分类_pid_vid searches for.
                    datasql.add_大分类(cid, pid, vid, prop_name, "|" + name + "|" + name_alias + "|");

                    淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("获取新商品分类【" + cidname + "】-" + name);
                }
                淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("获取新商品分类【" + cidname + "】完成");
            }
            catch (Exception ee)
            {

                // Errors are only logged; the caller then goes on with its next lookup.
                淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程("获取新商品分类:" + ee.Message);

            }

        }




    }
