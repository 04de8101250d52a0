using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Player.Tests
{
    /// <summary>
    /// The program's surroundings under the test runner: StartupPath is the runner's folder, so the
    /// starter database is placed in CommonAppDataPath as Const.PathSqlite would copy it.
    /// </summary>
    public static class Env
    {
        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts every await's continuation to one
        /// control, made on the thread that first touches the type: that must be the test thread,
        /// not a program thread that ends.
        /// </summary>
        static Env()
        {
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        public static readonly string AppDir = Path.GetDirectoryName(typeof(Player.Const).Assembly.Location);

        public static string DbFile
        {
            get { return Path.Combine(Application.CommonAppDataPath, "english.player.db3"); }
        }

        /// <summary>
        /// A fresh copy of the starter database.
        /// </summary>
        public static void NewDb()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Copy(Path.Combine(AppDir, "data", "english.player.db3"), DbFile, true);
        }

        /// <summary>
        /// Pumps the message loop until cond holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> cond, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Starts the program as its Main does, on a thread of its own (Exit ends that thread's
        /// message loops), runs body on it, then exits unless body did.
        /// </summary>
        public static void RunProgram(Action<Player.view.MainForm> body)
        {
            Player.view.MainForm.mainform = null;
            var main = new Thread(() => typeof(Player.Const).Assembly.EntryPoint.Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Assert.True(Pump(() => Player.view.MainForm.mainform != null && Player.view.MainForm.mainform.IsHandleCreated && Player.view.MainForm.mainform.Visible));
            var form = Player.view.MainForm.mainform;
            try
            {
                form.Invoke((MethodInvoker)(() => body(form)));
            }
            finally
            {
                if (!CsApp.view.MainForm.closing) form.Invoke((MethodInvoker)(() => form.Exit()));
                Assert.True(main.Join(10000));
            }
        }

        /// <summary>
        /// Ends a main form made on the test thread. Not Exit: under Mono, Application.Exit ends
        /// the modal loops that come later on this thread.
        /// </summary>
        public static void Close(Player.view.MainForm form)
        {
            Player.view.MainForm.model.Close();
            ((Form)form.popup).Dispose();
            form.Dispose();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(o);
        }
    }
}
