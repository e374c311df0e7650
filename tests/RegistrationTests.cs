using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class RegistrationTests
{
    static string LastLog()
    {
        ListBox log = 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.listBox_日志;
        // The last line added to the run log.
        return log.Items[log.Items.Count - 1].ToString();
    }

    [Fact]
    public void Registration_check_is_refused_by_the_vendor()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            // With setup.ini deleted there is no saved code; the message follows the log line's
            // first nine characters.
            File.Delete(jqm_zc.apppath + "setup.ini");
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.sowft_reg.bp_判断是否注册软件();
            Assert.StartsWith("软件验证失败,没有输入注册码", LastLog().Substring(9));

            IniFile.IniWritevalue("设置", "zcm", "CODE-1", jqm_zc.apppath + "\\setup.ini");
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.sowft_reg.bp_判断是否注册软件();
            Assert.Equal("CODE-1", sowftreg_软件注册.reg_注册码);
            Assert.False(sowftreg_软件注册.bool是否注册);
            Assert.EndsWith(" 未购买软件,你当前使用的是免费版本，只能采集2页的帐号", LastLog());
        });
    }

    [Fact]
    public void Update_check_wants_an_upgrade_only_for_a_newer_version()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            new updatefrm().bpupdate();
            Assert.False(updatefrm.需要升级);

            string site = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid());
            // The file stands for the answer to the upgrade address that bpupdate builds from
            // hosturl and gongneng; 20991231 is greater than 当前版本 20120507, so 需要升级 becomes true.
            string answer = site + "/sow.example/sowftuser/bp_banben.aspx/tbcopy";
            Directory.CreateDirectory(Path.GetDirectoryName(answer));
            File.WriteAllText(answer, "20991231");
            Site.Serve(site);
            new updatefrm().bpupdate();
            Assert.True(updatefrm.需要升级);

            // With the answer gone, nothing that comes back parses as a newer number, so 需要升级 is
            // false again.
            File.Delete(answer);
            new updatefrm().bpupdate();
            Assert.False(updatefrm.需要升级);
            Directory.Delete(site, true);
        });
    }

    [Fact]
    public void Registration_dialog_shows_the_saved_code_and_wants_one()
    {
        UI.Run(() =>
        {
            // Set before the dialog opens, since the dialog shows jqm in textBox_jqm.
            jqm_zc.jqm = jqm_zc.getjqm() + "-tbcopy";
            IniFile.IniWritevalue("设置", "zcm", "CODE-1", jqm_zc.apppath + "\\setup.ini");
            // The second write replaces CODE-1 under the same key, and the dialog must show
            // CODE-2.
            IniFile.IniWritevalue("设置", "zcm", "CODE-2", jqm_zc.apppath + "\\setup.ini");
            软件注册 dialog = new 软件注册();
            dialog.Show();
            Assert.Equal(jqm_zc.jqm, UI.Field<TextBox>(dialog, "textBox_jqm").Text);
            TextBox code = UI.Field<TextBox>(dialog, "textBox_zcm");
            Assert.Equal("CODE-2", code.Text);

            // An empty code is refused with one message, and setup.ini keeps CODE-2.
            code.Text = "";
            UI.Call(dialog, "button1_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "请输入注册码" }, UI.messages);
            Assert.Equal("CODE-2", IniFile.IniReadvalue("设置", "zcm", jqm_zc.apppath + "\\setup.ini"));
            dialog.Dispose();
        });
    }
}
