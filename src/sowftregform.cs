/*
 * Checks registration against a web service and keeps the result in static fields that other code
 * reads. bp_判断是否注册软件 reads the saved code from setup.ini and asks hosturl for a
 * semicolon-separated reply. When the reply says the software is registered, webbrowsern loads a
 * second page in the embedded browser and looks for a success text. Progress goes to the run log
 * form, and killAllProcess ends processes whose first module matches this program's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class sowftreg_软件注册 : Form
{
  public static string gongneng = "tbcopy";
  public static string reg_注册码 = "";
  public static string hosturl = "http://sow.example/";
  public static bool bool是否注册 = false;
  public static bool 注册备份验证 = false;
  public WebBrowser webBrowser_中间复制;
  private IContainer components = null;

  public sowftreg_软件注册()
  {
    this.InitializeComponent();
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.webBrowser_中间复制 = new WebBrowser();
    this.SuspendLayout();
    this.webBrowser_中间复制.Dock = DockStyle.Fill;
    this.webBrowser_中间复制.Location = new Point(0, 0);
    this.webBrowser_中间复制.MinimumSize = new Size(20, 20);
    this.webBrowser_中间复制.Name = "webBrowser_中间复制";
    this.webBrowser_中间复制.ScriptErrorsSuppressed = true;
    this.webBrowser_中间复制.Size = new Size(522, 371);
    this.webBrowser_中间复制.TabIndex = 0;
    this.AutoScaleDimensions = new SizeF(6f, 12f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(522, 371);
    this.Controls.Add(this.webBrowser_中间复制);
    this.Name = "sowftreg_软件注册";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.Text = "sowftreg_软件注册";
    this.Load += new EventHandler(this.sowftreg_软件注册_Load);
    this.ResumeLayout(false);
  }

  private void sowftreg_软件注册_Load(object sender, EventArgs e)
  {
  }

  public void bp_判断是否注册软件()
  {
    thread_HttpHtml obj1 = new thread_HttpHtml();
    obj1.CodeBase_type = "utf-8";
    obj1.isPost = false;
    bool flag = false;
    Application.DoEvents();
    string str1 = "";
    string md5 = jqm_zc.getMD5(jqm_zc.jqm, 16);
    sowftreg_软件注册.reg_注册码 = IniFile.IniReadvalue("设置", "zcm", jqm_zc.apppath + "\\setup.ini");
    // An empty saved code logs a message and sends no request, leaving bool是否注册 unchanged.
    if (sowftreg_软件注册.reg_注册码 == "")
    {
      this.add_运行状态("软件验证失败,没有输入注册码,若是已购买注册码,请重新输入;若是没有请购买注册码");
    }
    else
    {
      this.add_运行状态("正在验证软件是否注册...");
      Application.DoEvents();
      thread_HttpHtml obj2 = obj1;
      string[] strArray = new string[5]
      {
        sowftreg_软件注册.hosturl,
        "sowftuser/bp_jqmrreg.aspx?jqm=",
        jqm_zc.jqm,
        "&reg=",
        sowftreg_软件注册.reg_注册码
      };
      string str2 = string.Concat(strArray);
      obj2.url = str2;
      string webHtml = obj1.Geturlxml();
      char[] chArray = new char[1]{ ';' };
      string[] strArray1 = webHtml.Split(chArray);
      // The reply must have exactly three fields. Field 0 sets both registration flags, field 2
      // sets flag, and field 1 is not read. bool.Parse throws on any other text, and nothing here
      // catches it. Example: "true;x;false" sets registered and calls webbrowsern.
      if (strArray1.Length == 3)
      {
        sowftreg_软件注册.bool是否注册 = bool.Parse(strArray1[0]);
        sowftreg_软件注册.注册备份验证 = bool.Parse(strArray1[0]);
        flag = bool.Parse(strArray1[2]);
        // If the software is not registered and flag is false, the free-version message is logged.
        // If it is registered, webbrowsern runs. If it is not registered and flag is true, str1
        // stays empty and nothing is logged.
        if (!sowftreg_软件注册.bool是否注册 && !flag)
          str1 = "未购买软件,你当前使用的是免费版本，只能采集2页的帐号";
        else if (sowftreg_软件注册.bool是否注册)
          this.webbrowsern();
        else if (!flag)
          str1 = "验证注册状态未知，请重新打开软件";
      }
      else
        str1 = "验证注册状态未知，请重新打开软件";
      if (str1 == "")
        return;
      this.add_运行状态(str1);
    }
  }

  public void webbrowsern()
  {
    this.add_运行状态("正在初始化...");
    try
    {
      WebBrowser webBrowser = this.webBrowser_中间复制;
      string[] strArray = new string[5]
      {
        sowftreg_软件注册.hosturl,
        "sowftuser/jqmtextzh.aspx?jqm=",
        jqm_zc.jqm,
        "&reg=",
        sowftreg_软件注册.reg_注册码
      };
      string str = string.Concat(strArray);
      webBrowser.Navigate(str);
      Yanshi yanshi = new Yanshi();
      // Pumps for about one second before polling, then pumps until ReadyState is Complete, with
      // no upper time limit.
      yanshi.yanshi(1000.0);
      while (this.webBrowser_中间复制.ReadyState != WebBrowserReadyState.Complete)
      {
        System.Threading.Thread.Sleep(10);
        Application.DoEvents();
      }
      // The flag stays true only if the page body contains the success text; otherwise it is set
      // false and the failure message after the try is logged. An exception logs its message and
      // then that failure message, leaving the flag as it was.
      if (this.webBrowser_中间复制.Document.Body.OuterHtml.IndexOf("打开成功") >= 0)
      {
        sowftreg_软件注册.bool是否注册 = true;
        this.add_运行状态("初始化完成，你可以使用该软件了");
        return;
      }
      sowftreg_软件注册.bool是否注册 = false;
    }
    catch (Exception ex)
    {
      this.add_运行状态("初始化异常:" + ex.Message);
    }
    this.add_运行状态("初始化失败，请重新打开软件");
  }

  public void add_运行状态(string str)
  {
    淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程(str);
  }

  public static void killAllProcess()
  {
    // FriendlyName is compared with each process's first module name, so every running copy of
    // this program, including the current one, is killed. Reading Modules of another process can
    // throw, and the empty catch skips such processes.
    string friendlyName = AppDomain.CurrentDomain.FriendlyName;
    foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
    {
      if (process.Id != 0)
      {
        try
        {
          if (process.Modules != null)
          {
            if (process.Modules.Count > 0)
            {
              if (process.Modules[0].ModuleName == friendlyName)
                process.Kill();
            }
          }
        }
        catch
        {
        }
        finally
        {
        }
      }
    }
  }
}
