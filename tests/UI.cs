using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs test code on the one STA thread that owns the program's forms, and answers the message
/// boxes they show, keeping what each said. The main window is started there once, as Program
/// starts it, with config.mdb missing and the upgrade timer stopped (its jobs are tested alone).
/// </summary>
static class UI
{
    static BlockingCollection<Action> work = new BlockingCollection<Action>();
    public static List<string> messages = new List<string>();
    public static bool configWrittenAtLoad;
    static bool started;

    static UI()
    {
        Thread thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    static void Start()
    {
        Run(() =>
        {
            // xunit's domain names the test folder without the trailing separator that a program's
            // own domain has, and the program builds its paths on that separator.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetMethod("getSetup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AppDomain.CurrentDomain, null);
            setup.ApplicationBase += "/";
            File.Delete(setup.ApplicationBase + "config.mdb");
            var form = 淘宝店铺宝贝复制助理.mainfrm.frm_淘宝店铺宝贝复制助理;
            Field<System.Windows.Forms.Timer>(form, "timer升级").Enabled = false;
            form.Show();
            configWrittenAtLoad = File.Exists(jqm_zc.apppath + "config.mdb");
        });
    }

    public static void Run(Action action)
    {
        if (!started)
        {
            started = true;
            Start();
        }
        Exception error = null;
        ManualResetEvent done = new ManualResetEvent(false);
        work.Add(() =>
        {
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(f, "msgbox_text"));
                        f.Close();
                    }
                }
            };
            messages.Clear();
            answer.Start();
            try { action(); }
            catch (Exception ex) { error = ex; }
            answer.Dispose();
            done.Set();
        });
        done.WaitOne();
        if (error != null) throw new Exception(error.Message, error);
    }

    public static T Field<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }
}
