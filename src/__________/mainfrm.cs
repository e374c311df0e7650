/*
 * Invisible host form: it sits off-screen, holds the main window as a static field created once,
 * and shows it on load.
 */
using System;
using System.Windows.Forms;

namespace 淘宝店铺宝贝复制助理
{
    public partial class mainfrm : Form
    {


        public static 淘宝店铺宝贝复制助理 frm_淘宝店铺宝贝复制助理 = new 淘宝店铺宝贝复制助理();
        public mainfrm()
        {
            InitializeComponent();
        }

        private void mainfrm_Load(object sender, EventArgs e)
        {
            // 把窗口移到屏幕外
            this.Left = -1000;
            this.Top = -1000;

            frm_淘宝店铺宝贝复制助理.Show();
        }
    }
}
