using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zalvazo.CustomControl;

namespace zalvazo.Tests
{
    /// <summary>
    /// Drives the program's windows in the test's own thread: pumps their messages, answers the
    /// modal dialogs they open, and reaches the designer's private controls and handlers.
    /// </summary>
    static class Ui
    {
        /// <summary>The title and text of each tray balloon seen while pumping.</summary>
        public static readonly List<string> Balloons = new List<string>();
        static readonly HashSet<Form> balloonsSeen = new HashSet<Form>();

        /// <summary>Pumps messages until done() holds; false after the timeout.</summary>
        public static bool Pump(Func<bool> done, int timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                WatchBalloons();
                Thread.Sleep(20);
            }
            return true;
        }

        static void WatchBalloons()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "BalloonWindow" && balloonsSeen.Add(form))
                {
                    Balloons.Add(Get<string>(form, "title") + "|" + Get<string>(form, "text"));
                }
            }
        }

        /// <summary>The checkout this test runs from.</summary>
        public static string Repository
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "zalvazo.csproj"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Gives an account a keyword allowance through the account stand-in, in process.</summary>
        public static void Grant(string userName, int maxNum, DateTime endDate)
        {
            StubServer.AccountStore.Grant(Path.Combine(Repository, "stubs", ".run", "accounts.json"), userName, maxNum, endDate);
        }

        /// <summary>
        /// Runs action; each modal window it opens is handed to answer, which closes it. Gives the
        /// text of every message box met, in order.
        /// </summary>
        public static List<string> Answering(Func<Form, DialogResult> answer, Action action)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !seen.Add(form)) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) messages.Add((string)text.GetValue(form));
                    form.DialogResult = answer(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>Answers every modal window with OK.</summary>
        public static List<string> AnsweringOk(Action action)
        {
            return Answering(f => DialogResult.OK, action);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>Calls a handler or method of target by name, as the designer's wiring would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Registers a new account with the account stand-in and signs it in.</summary>
        public static frmprirolinMain SignIn(out frmLogin login, int allowance = 0, string password = "secret1")
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            UserFolder.Use(name);
            login = new frmLogin();
            Assert.Null(login.Register(name, name + "@example.com", password));
            if (allowance > 0) Grant(name, allowance, DateTime.Now.AddDays(30));
            Assert.Null(login.SignIn(name, password, false));
            Assert.Equal(1, login.ListFrmMain.Count);
            // The one-off search a second after sign-in would rank alongside the test; its own test starts it.
            Get<System.Windows.Forms.Timer>(login.ListFrmMain[0], "timer5").Stop();
            return login.ListFrmMain[0];
        }

        /// <summary>Closes the windows of a test, the main window as its exit would.</summary>
        public static void Close(frmLogin login)
        {
            foreach (frmprirolinMain main in login.ListFrmMain)
            {
                Set(main, "isExit", true);
                main.Dispose();
            }
            login.Dispose();
        }
    }
}
