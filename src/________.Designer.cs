partial class 程序运行操作记录
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    private void InitializeComponent()
    {
        this.listBox_日志 = new System.Windows.Forms.ListBox();
        this.SuspendLayout();
        // 
        // listBox_日志
        // 
        this.listBox_日志.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.listBox_日志.FormattingEnabled = true;
        this.listBox_日志.ItemHeight = 12;
        this.listBox_日志.Location = new System.Drawing.Point(0, 0);
        this.listBox_日志.Name = "listBox_日志";
        this.listBox_日志.Size = new System.Drawing.Size(700, 64);
        this.listBox_日志.TabIndex = 0;
        this.listBox_日志.TabStop = false;
        // 
        // 程序运行操作记录
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(700, 70);
        this.Controls.Add(this.listBox_日志);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "程序运行操作记录";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "程序运行操作记录";
        this.Load += new System.EventHandler(this.程序运行操作记录_Load);
        this.ResumeLayout(false);
    }

    #endregion
}
