using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Timers;
public class Yanshi
{
    public bool ysexit = false;
    [StructLayout(LayoutKind.Sequential)]
    public struct POINTAPI
    {
        public int x;
        public int y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Msg
    {
        public int hWnd;

        public int message;

        public int wParam;

        public int lParam;

        public int time;

        public POINTAPI pt;
    }

    [DllImport("user32", EntryPoint = "GetMessageA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
    public static extern bool GetMessage(ref Msg lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax);

    [DllImport("user32", EntryPoint = "TranslateAcceleratorA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
    public static extern bool TranslateAccelerator(int hWnd, int hAccTable, ref Msg lpMsg);

    [DllImport("user32", EntryPoint = "TranslateMessage", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
    public static extern bool TranslateMessage(ref Msg lpMsg);

    [DllImport("user32", EntryPoint = "DispatchMessageA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
    public static extern int DispatchMessage(ref Msg lpMsg);

    public static void MyDoEvents(float t)
    {
        double num = 0;
        Msg lpMsg = new Msg();
        num = System.DateTime.Now.TimeOfDay.TotalSeconds;
        while (GetMessage(ref lpMsg, 0, 0, 0))
        {
            if (!TranslateAccelerator(lpMsg.hWnd, 0, ref lpMsg))
            {
                TranslateMessage(ref lpMsg);
                DispatchMessage(ref lpMsg);
            }
            if (num + t <= System.DateTime.Now.TimeOfDay.TotalSeconds)
                return;
        }
    }

    public  void yanshi(double tm)
    {
        ysexit = false;
        System.Timers.Timer ys = new System.Timers.Timer(tm);
        ys.Elapsed += theout;
        ys.AutoReset = false;
        ys.Enabled = true;
        while (ysexit == false)
        {
            System.Threading.Thread.Sleep(10);
            Application.DoEvents();
        }
    }
    public void theout(object source, ElapsedEventArgs e)
    {
        ysexit = true;
    }
}
