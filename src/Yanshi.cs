/*
 * Provides two ways to wait without freezing a WinForms UI. MyDoEvents pumps the thread's Win32
 * message queue itself for t seconds. yanshi pumps Application.DoEvents until a one-shot
 * System.Timers.Timer calls theout, which sets the shared ysexit flag. Because ysexit is instance
 * state, one instance should not run two waits at once.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Timers;
public class Yanshi
{
    /// <summary>
    /// Written by theout on a timer thread and polled by the waiting thread in yanshi.
    /// </summary>
    public bool ysexit = false;
    [StructLayout(LayoutKind.Sequential)]
    public struct POINTAPI
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Handles and params are 32-bit ints, matching the MSG layout of a 32-bit process.
    /// </summary>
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

    [DllImport("user32", EntryPoint = "PeekMessageA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
    public static extern bool PeekMessage(ref Msg lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, int wRemoveMsg);

    public static void MyDoEvents(float t)
    {
        double currenttime = 0;
        Msg lpMsg = new Msg();
        // Seconds counted in UTC ticks, so midnight does not wrap them.
        currenttime = TimeSpan.FromTicks(System.DateTime.UtcNow.Ticks).TotalSeconds;
        // PeekMessage (1 = PM_REMOVE) does not wait for a message, so the time is checked on every pass.
        while (currenttime + t > TimeSpan.FromTicks(System.DateTime.UtcNow.Ticks).TotalSeconds)
        {
            if (!PeekMessage(ref lpMsg, 0, 0, 0, 1))
            {
                System.Threading.Thread.Sleep(1);
                continue;
            }
            // WM_QUIT ends the wait, as GetMessage ended it.
            if (lpMsg.message == 0x12)
                return;
            // No accelerator table is passed (0); a message that is not translated as an
            // accelerator becomes character messages and is sent to its window procedure.
            if (!TranslateAccelerator(lpMsg.hWnd, 0, ref lpMsg))
            {
                TranslateMessage(ref lpMsg);
                DispatchMessage(ref lpMsg);
            }
        }
    }

    public  void yanshi(double tm)
    {
        // Reset before the timer starts, so a flag left true by an earlier wait does not end this
        // one at once.
        ysexit = false;
        System.Timers.Timer ys = new System.Timers.Timer(tm);
        ys.Elapsed += theout;
        // The timer fires once after tm milliseconds; with tm 1000 the loop below runs about 100
        // times at 10 ms each.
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
