/*
 * Starts the Windows Forms app on an STA thread with visual styles and runs mainfrm as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;
using QQWinFarm;
namespace 淘宝店铺宝贝复制助理
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainfrm());
        }
    }
}
