/// <summary>
/// 检查软件是否有新版本
/// </summary>
public class updatefrm
{
    public static bool 需要升级 = false;
    // The version that shifangdata passes to datasql.bpmdb.
    private const long 当前版本 = 20120507;

    /// <summary>
    /// Asks the vendor's site for the newest version number. No answer, or one that is not a
    /// number, means no upgrade.
    /// </summary>
    public void bpupdate()
    {
        thread_HttpHtml gethml = new thread_HttpHtml();
        gethml.CodeBase_type = "utf-8";
        gethml.url = sowftreg_软件注册.hosturl + "sowftuser/bp_banben.aspx?gongneng=" + sowftreg_软件注册.gongneng;
        long 最新版本;
        需要升级 = long.TryParse(gethml.Geturlxml().Trim(), out 最新版本) && 最新版本 > 当前版本;
    }
}
