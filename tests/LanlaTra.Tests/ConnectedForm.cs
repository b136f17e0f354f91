using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The main form as Program.Main creates it, with a simulated controller of a type attached.
    // Tests that use it belong to the "Simulated controller" collection.
    static class ConnectedForm
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static void Clear()
        {
            for (int i = 0; i < ControllerForm.Controllers.Length; i++)
            {
                if (ControllerForm.Controllers[i] != null)
                    ControllerForm.Controllers[i].Dispose();
                ControllerForm.Controllers[i] = null;
            }
        }

        // Opens the form and waits until it has taken the controller in (its model in the left
        // panel). "NONE" opens it with nothing attached.
        public static global::LanlaTra.LanlaTra Open(string type)
        {
            Clear();
            SimulatedController.Attach(type);
            var form = new global::LanlaTra.LanlaTra();
            form.Show();
            if (type != "NONE")
                Wait(() => ControllerForm.Controllers[0] != null && Get<Label>(form, "Left_CInfo_ModelLbl").Text == ControllerForm.Controllers[0].AllVars._Model);
            Idle(form);
            return form;
        }

        public static void Close(Form form)
        {
            Idle(form);
            // The form's timers are static: the next form must not tick into this one.
            foreach (FieldInfo f in form.GetType().GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                if (f.FieldType == typeof(System.Windows.Forms.Timer))
                    foreach (string tick in new[] { "ABSThrot_Tick", "StatusTimer_Tick", "UpdateMonitor_Tick", "UpdateThrottle_Tick" })
                        ((System.Windows.Forms.Timer)f.GetValue(null)).Tick -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, tick);
            form.Close();
            form.Dispose();
            Clear();
            SimulatedController.Attach("NONE");
        }

        // Pumps the form's messages until done() holds.
        public static void Wait(Func<bool> done, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        // Waits until the form's work threads (the field WorkerThreads, the file reader and the update and
        // news checks) have ended.
        public static void Idle(Form form)
        {
            Thread[] workers = Get<Thread[]>(form, "WorkerThreads");
            Wait(() => Array.TrueForAll(workers, th => th == null || !th.IsAlive) && Array.TrueForAll(new[] { "readFile", "CheckForUpdatesT", "CheckForNewsT" },
                name => Get<Thread>(form, name) == null || !Get<Thread>(form, name).IsAlive));
        }

        // A member of the form (a control, menu item or field) by name.
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        // Calls a method of the form by name, and waits for the work it started.
        public static object Call(Form form, string name, params object[] args)
        {
            foreach (MethodInfo m in form.GetType().GetMethods(Members))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    object r = m.Invoke(form, args);
                    Idle(form);
                    return r;
                }
            throw new MissingMethodException(name);
        }
    }
}
