/// <summary>
/// 打开软件网站
/// </summary>
public class shuanwanzi
{
    public void set_打开网址()
    {
        thread_HttpHtml gethml = new thread_HttpHtml();
        gethml.CodeBase_type = "utf-8";
        gethml.url = sowftreg_软件注册.hosturl;
        // Fetches sowftreg_软件注册.hosturl as UTF-8 and drops whatever Geturlxml returns.
        gethml.Geturlxml();
    }
}
