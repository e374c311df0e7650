/*
 * Sends an HTTP request through the MSXML XMLHTTP object and returns its response text, or an
 * empty string if any step throws; the CodeBase argument is never read.
 */
using MSXML2;
using System;
using System.Windows.Forms;

public class GetUrlxml
{
  public static string Geturlxml(
    string type,
    string CodeBase,
    string url,
    string data)
  {
    string str = "";
    try
    {
      XMLHTTP xmlhttp = new XMLHTTP();
      xmlhttp.open(type, url, true, null, null);
      xmlhttp.setRequestHeader("Accept", "*/*");
      xmlhttp.setRequestHeader("Accept-Language", "zh-cn");
      xmlhttp.setRequestHeader("Content-Type", "application/json");
      xmlhttp.send(data);
      // Waits for readyState 4 (done) for at most about 60 seconds (6001 passes of 10 ms) while
      // pumping UI messages; on timeout responseText is still read.
      for (int index = 0; index <= 6000 && xmlhttp.readyState != 4; ++index)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(10);
      }
      str = xmlhttp.responseText;
      return str;
    }
    catch (Exception)
    {
      return str;
    }
  }
}
