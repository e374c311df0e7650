/*
 * Provides delays that keep the UI responsive by pumping Windows messages while they wait.
 * MyDoEvents empties the thread's message queue with PeekMessage and dispatches each message until
 * t seconds pass or WM_QUIT arrives. yanshi repeats it in 10 ms slices, and yanshi2 uses
 * Application.DoEvents with 10 ms sleeps. Both stop early when ysexit becomes true, for example
 * from a handler, and both reset it on entry, so setting it before the call has no effect.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;

public static  class doeventsbas
{
   
    /// <summary>
    /// Setting this to true from a message handler ends a running yanshi or yanshi2 wait.
    /// </summary>
    public static bool ysexit = false;
    public static void MyDoEvents(float t)         //强制延时t秒
    {
        double currenttime = 0;
        // Seconds counted from DateTime's tick origin in UTC, so local clock shifts do not change
        // the wait.
        currenttime  = TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds;

        Msg msg = new Msg();
        // PeekMessage (1 = PM_REMOVE) does not wait for a message, so the time is checked on every pass.
        while ((currenttime + t) > TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds)
        {
            if (PeekMessage(ref msg, 0, 0, 0, 1) == false)
            {
                Thread.Sleep(1);
                continue;
            }
            if (msg.message == 0x12) break;   // WM_QUIT ends the wait, as GetMessage ended it
            // When TranslateAccelerator does not handle the message, it is translated and sent to
            // its window procedure.
            if (TranslateAccelerator(msg.hWnd, 0, ref msg) == false)
            {
                TranslateMessage(ref msg);
                DispatchMessage(ref msg);
            }
        }
    }

    public static void yanshi(double tm)
    {
        ysexit = false;
        double firsttime = 0;
        firsttime = TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds;
        // tm is in milliseconds; yanshi(500) loops while less than 0.5 seconds have passed.
        while ((TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds - firsttime) < (tm / 1000.0))
        {
            MyDoEvents(0.01f);
            if (ysexit == true)
            {
                return;
            }
        }
    }

    public static void yanshi2(double tm)
    {
        ysexit = false;
        double firsttime = 0;
        firsttime = TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds;
        // Same timing as yanshi, but it pumps with Application.DoEvents and sleeps 10 ms per pass.
        while ((TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds - firsttime) < (tm / 1000.0))
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
            if (ysexit == true) { return; }
        }
    }

    /// <summary>
    /// Mirrors the Win32 MSG layout field for field, so PeekMessage can fill it.
    /// </summary>
    public struct Msg
    {
        public int hWnd;
        public int message;
        public int wParam;
        public int lParam;
        public int time;
        public POINTAPI pt;
    }
    public struct POINTAPI
    {
        public int x;
        public int y;
    }
    [DllImport("user32.dll", EntryPoint = "GetMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetMessage(ref Msg lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax);
    [DllImport("user32.dll", EntryPoint = "TranslateAcceleratorA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool TranslateAccelerator(int hWnd, int hAccTable, ref Msg lpMsg);
    [DllImport("user32.dll", EntryPoint = "TranslateMessage", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool TranslateMessage(ref Msg lpMsg);
    [DllImport("user32.dll", EntryPoint = "DispatchMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern int DispatchMessage(ref Msg lpMsg);
    [DllImport("user32.dll", EntryPoint = "PeekMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool PeekMessage(ref Msg lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, int wRemoveMsg);

}
