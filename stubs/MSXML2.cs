// Stand-in for the Windows COM object MSXML2.XMLHTTP, which Linux lacks: only the members that
// GetUrlxml calls, making the HTTP request for real through WebClient.
using System.Net;
using System.Text;
using System.Threading;

namespace MSXML2
{
    public class XMLHTTP
    {
        private WebClient client = new WebClient();
        private string method;
        private string url;
        private bool async;
        public volatile int readyState;
        public string responseText = "";

        /// <summary>
        /// User and password are ignored here, unlike MSXML2.XMLHTTP, which sends them as the
        /// request's credentials.
        /// </summary>
        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            method = bstrMethod;
            url = bstrUrl;
            async = (bool)varAsync;
            readyState = 1;
        }

        public void setRequestHeader(string bstrHeader, string bstrValue)
        {
            client.Headers[bstrHeader] = bstrValue;
        }

        public void send(object varBody)
        {
            Thread request = new Thread(() =>
            {
                try
                {
                    client.Encoding = Encoding.UTF8;
                    responseText = method.ToUpper() == "GET" ? client.DownloadString(url) : client.UploadString(url, method, (string)varBody ?? "");
                }
                catch (WebException)
                {
                }
                readyState = 4;
            });
            request.Start();
            if (!async)
            {
                request.Join();
            }
        }
    }
}
