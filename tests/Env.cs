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

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(o);
        }
    }
}
