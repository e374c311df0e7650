/*
 * Registration dialog. On load it shows the machine code from jqm_zc and the registration code
 * saved in setup.ini. Confirming writes the entered code back to the ini and calls killAllProcess,
 * so the code is only checked on the next start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class 软件注册 : Form
{
  private IContainer components = null;
  private Label label1;
  private TextBox textBox_jqm;
  private TextBox textBox_zcm;
  private Label label2;
  private Button button1;
  private Button button2;
  private Label label3;
  private Label label4;

  public 软件注册()
  {
    this.InitializeComponent();
  }

  private void 软件注册_Load(object sender, EventArgs e)
  {
    this.textBox_jqm.Text = jqm_zc.jqm;
    this.textBox_zcm.Text = IniFile.IniReadvalue("设置", "zcm", jqm_zc.apppath + "\\setup.ini");
  }

  private void button1_Click(object sender, EventArgs e)
  {
    // An empty code only shows a warning; setup.ini is not written and nothing is killed.
    if (this.textBox_zcm.Text == "")
    {
      MessageBox.Show("请输入注册码");
    }
    else
    {
      IniFile.IniWritevalue("设置", "zcm", this.textBox_zcm.Text, jqm_zc.apppath + "\\setup.ini");
      MessageBox.Show("需要重新启动程序验证注册码是否正确，请点击确定重新启动程序");
      sowftreg_软件注册.killAllProcess();
    }
  }

  private void button2_Click(object sender, EventArgs e)
  {
    Clipboard.SetText(this.textBox_jqm.Text);
    MessageBox.Show("机器码已复制到剪切板");
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.label1 = new Label();
    this.textBox_jqm = new TextBox();
    this.textBox_zcm = new TextBox();
    this.label2 = new Label();
    this.button1 = new Button();
    this.button2 = new Button();
    this.label3 = new Label();
    this.label4 = new Label();
    this.SuspendLayout();
    this.label1.AutoSize = true;
    this.label1.Location = new Point(12, 15);
    this.label1.Name = "label1";
    this.label1.Size = new Size(53, 12);
    this.label1.TabIndex = 0;
    this.label1.Text = "机器码：";
    this.textBox_jqm.Location = new Point(65, 12);
    this.textBox_jqm.Name = "textBox_jqm";
    this.textBox_jqm.ReadOnly = true;
    this.textBox_jqm.Size = new Size(266, 21);
    this.textBox_jqm.TabIndex = 1;
    this.textBox_zcm.Location = new Point(65, 39);
    this.textBox_zcm.Name = "textBox_zcm";
    this.textBox_zcm.Size = new Size(266, 21);
    this.textBox_zcm.TabIndex = 2;
    this.label2.AutoSize = true;
    this.label2.Location = new Point(12, 44);
    this.label2.Name = "label2";
    this.label2.Size = new Size(53, 12);
    this.label2.TabIndex = 3;
    this.label2.Text = "注册码：";
    this.button1.Location = new Point(337, 39);
    this.button1.Name = "button1";
    this.button1.Size = new Size(73, 23);
    this.button1.TabIndex = 4;
    this.button1.Text = "确定注册";
    this.button1.UseVisualStyleBackColor = true;
    this.button1.Click += new EventHandler(this.button1_Click);
    this.button2.Location = new Point(336, 12);
    this.button2.Name = "button2";
    this.button2.Size = new Size(74, 21);
    this.button2.TabIndex = 5;
    this.button2.Text = "复制机器码";
    this.button2.UseVisualStyleBackColor = true;
    this.button2.Click += new EventHandler(this.button2_Click);
    this.label3.ForeColor = Color.Gray;
    this.label3.Location = new Point(12, 77);
    this.label3.Name = "label3";
    this.label3.Size = new Size(398, 96);
    this.label3.TabIndex = 6;
    this.label3.Text = "软件购买协议:\r\n1.每个注册码只能绑定一台电脑机器码，机器码是唯一不变的，但若用户更换电脑硬件或者操作系统都可能导致机器码改变\r\n2.由于机器码改变导致软件注册失败的，本站不负责，但本站提供付费更换机器码服务，每次需收取10元费用\r\n3.用户购买后需要自己保存好注册信息(软件机器码和注册码)，若忘记注册信息，需要我们协助找回的，每次需收取10元费用\r\n用户若购买此软件，则视为同意以上协议";
    this.label4.AutoSize = true;
    this.label4.Location = new Point(61, 63);
    this.label4.Name = "label4";
    this.label4.Size = new Size(161, 12);
    this.label4.TabIndex = 7;
    this.label4.Text = "没有注册码请先联系我们购买";
    this.AutoScaleDimensions = new SizeF(6f, 12f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(411, 181);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.button2);
    this.Controls.Add(this.button1);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.textBox_zcm);
    this.Controls.Add(this.textBox_jqm);
    this.Controls.Add(this.label1);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "软件注册";
    this.StartPosition = FormStartPosition.CenterScreen;
    this.Text = "软件注册";
    this.Load += new EventHandler(this.软件注册_Load);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
