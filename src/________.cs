/*
 * Borderless log window whose list shows time-stamped lines; add_lb_发送过程 may be called from any
 * thread.
 */
using System;
using System.Windows.Forms;

public partial class 程序运行操作记录 : Form
{
    public ListBox listBox_日志;
    public 程序运行操作记录()
    {
        InitializeComponent();
    }

    private void 程序运行操作记录_Load(object sender, EventArgs e)
    {
        this.Show();
    }
    public void add_lb_发送过程(String str)
    {
        Control.CheckForIllegalCrossThreadCalls = false;           
        if (listBox_日志.InvokeRequired)
        {
            // Off the UI thread the method re-enters itself through Invoke, so the list is touched
            // only on its owning thread.
            listBox_日志.Invoke(new Action<String>(add_lb_发送过程), str);
            return;
        }
        try
        {

            // Once the list holds more than 100 lines it is emptied completely, not trimmed.
            if (listBox_日志.Items.Count > 100)
            {
                listBox_日志.Items.Clear();
            }
            str = DateTime.Now.ToString("HH:mm:ss") + " " + str;
            listBox_日志.Items.Add(str);
            listBox_日志.SelectedIndex = listBox_日志.Items.Count - 1; //滚动显示新消息
            System.Windows.Forms.Application.DoEvents();
        }
        catch
        {
        }
    }


}
