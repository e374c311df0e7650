/*
 * Two kinds of helper live here: an instance GET that returns a response stream, and static regex
 * functions that return the text lying between two markers in an HTML string. GetStream builds
 * each request from the instance's content type, accept list, user agent and maxTry, and from the
 * caller's cookie container. The matching helpers share no state with it and can be called without
 * an instance.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;

namespace QQWinFarm
{
    public class HttpHelper
    {
        /// <summary>
        /// cookie容器
        /// </summary>
        public CookieContainer httphelperco= new CookieContainer();

        /// <summary>
        /// 请求类型
        /// </summary>
        private string contentType = "application/x-www-form-urlencoded";

        /// <summary>
        /// 请求访问文件类型
        /// </summary>
        private string accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/x-silverlight, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/x-silverlight-2-b1, */*";

        /// <summary>
        /// 浏览器标识
        /// </summary>
        private string userAgent = "(compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; InfoPath.2)";

        /// <summary>
        /// 来源地址
        /// </summary>
        public string referer = "";

        /// <summary>
        /// 返回结果编码
        /// </summary>
        public System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("utf-8");
        /// <summary>
        /// 最大请求次数
        /// </summary>
        private int maxTry = 300;
        /// <summary>
        /// 当前请求次数
        /// </summary>
        private int currentTry = 0;

        /// <summary>
        /// Cookie字符串
        /// </summary>
        public string setcookie = "";//字符串Cookie

        /// <summary>
        /// 返回数据
        /// </summary>
        public string webhtml = "";
       
       
        public Stream GetStream(string url, string Ref, ref CookieContainer cookieContainer)
        {

            try
            {
                HttpWebResponse myResponse = null;
                HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                // The response's Set-Cookie values land in the caller's container; the ref
                // parameter itself is never reassigned.
                myRequest.CookieContainer = cookieContainer;

                myRequest.ContentType = contentType;
                // maxTry (300) becomes the per-host connection limit of the ServicePoint here
                // rather than a count of attempts.
                myRequest.ServicePoint.ConnectionLimit = maxTry;
                myRequest.Referer = Ref;
                myRequest.Accept = accept;
                myRequest.Timeout = 60000;
                myRequest.KeepAlive = false;
                myRequest.UserAgent = userAgent;
                myRequest.Method = "GET";

                // Any failure, including a non-success status that GetResponse throws as
                // WebException, yields null, so callers must check for null; the response is not
                // closed here, so the caller must dispose the stream to release it.
                myResponse = (HttpWebResponse)myRequest.GetResponse();
                Stream readStream = myResponse.GetResponseStream();
                return readStream;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 获取Match
        /// </summary>
        public static string getmatchstr(string html, string s, string e)
        {
            string r = "";
            try
            {
                // s and e go into the pattern unescaped, so regex metacharacters in them act as
                // syntax; the lookbehind and lookahead keep both markers out of the result, and
                // the lazy quantifier stops at the first e. Example: html "a[x]b[y]", s "\[", e
                // "\]" gives "x".
                Regex re = new Regex(@"(?<=(" + s + "))[.\\s\\S]*?(?=(" + e + "))", RegexOptions.Multiline | RegexOptions.Singleline);
                MatchCollection mc = re.Matches(html);
                // With no match, mc[0] throws and the empty catch keeps r as "", so "" means
                // either no match or an invalid pattern.
                r = mc[0].Value;
            }
            catch
            {
            }
            return r;
        }




        /// <summary>
        /// 获取Match
        /// </summary>
        public static string[] getmatch(string html, string s, string e)
        {
            // Same pattern as getmatchstr but every match is returned, as an empty array when none
            // is found; an invalid pattern throws to the caller here.
            Regex re = new Regex(@"(?<=(" + s + "))[.\\s\\S]*?(?=(" + e + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            MatchCollection mc = re.Matches(html);
            string[] rr = new string[mc.Count];
            for (int i = 0; i < mc.Count; i++)
            {
                rr[i] = mc[i].Value;
            }
            return rr;
        }



    }
}
