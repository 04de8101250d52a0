/*
 * Runs a local site process for the sync tests and checks how the word-status table merges through
 * it. SiteFixture starts the process on a free port, writes its URL into the UrlSite setting and
 * kills the process when the class's tests end. The tests build rows with Row and either open a
 * model with Open and sync it directly, or drive the settings window through InSettings and Sync.
 * They compare rows as text through List. One test merges two databases through the site, and the
 * other checks that failed syncs leave the rows, the date and the counts unchanged.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Player.model.db;
using Player.view;
using Xunit;

namespace Player.Tests
{
    /// <summary>
    /// The site stand-in started on a free local port; UrlSite in this test assembly's own config
    /// (Player.Tests.dll.config, which Lib.Const reads under the runner) points at it.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process site;

        public SiteFixture()
        {
            int port = FreePort();
            File.Delete(Path.Combine(Env.AppDir, "site.json"));
            site = Process.Start(new ProcessStartInfo("mono", "Site.exe " + port) { WorkingDirectory = Env.AppDir, UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the process prints its first line, so UrlSite is set and the tests
            // begin only after that.
            site.StandardOutput.ReadLine();
            SetUrlSite("http://localhost:" + port + "/");
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the port can be handed to the site process or to an HttpListener.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        public static void SetUrlSite(string url)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing the key before adding it leaves the key with only the new URL, and Save
            // writes the change to the config file.
            config.AppSettings.Settings.Remove("UrlSite");
            config.AppSettings.Settings.Add("UrlSite", url);
            config.Save();
        }

        public void Dispose()
        {
            // xUnit disposes a class fixture after all tests of the class are done, so the process
            // lives across both tests.
            site.Kill();
        }
    }

    [Trait("db", "true")]
    public class SyncTests : IClassFixture<SiteFixture>
    {
        /// <summary>
        /// Inserts one word row. The create date is required, and a null change or known date stays
        /// null; for example, Row("here", UNKNOWN, "2024-02-01 10:00:00") stores neither.
        /// </summary>
        static void Row(string fword, string status, string create, string change = null, string known = null)
        {
            new TMyAbc { f_fword = fword, f_status = status, f_dt_create = DateTime.Parse(create),
                f_dt_change = change == null ? (DateTime?)null : DateTime.Parse(change),
                f_dt_known = known == null ? (DateTime?)null : DateTime.Parse(known) }.InsertSave();
        }

        /// <summary>
        /// Rows are read without tracking and sorted by word. Each becomes word, status and three
        /// ISO dates joined by spaces, and a missing date leaves an empty field. A row with only a
        /// create date therefore ends in two spaces, as in the merge test's expected text.
        /// </summary>
        static string List(Player.model.Model m)
        {
            return string.Join("; ", m.userDb.MyAbc.AsNoTracking().OrderBy(x => x.f_fword).ToList()
                .Select(x => string.Join(" ", x.f_fword, x.f_status, x.f_dt_create.ToString("s"), x.f_dt_change?.ToString("s"), x.f_dt_known?.ToString("s"))));
        }

        static Player.model.Model Open(string login, string pass)
        {
            var m = new Player.model.Model(IntPtr.Zero, null);
            m.settings.LOGIN = login;
            m.settings.PASS = pass;
            return m;
        }

        /// <summary>
        /// Starts the program, opens Settings > Словарь and runs act on the UI thread, then exits.
        /// </summary>
        static void InSettings(Action<FrmSettings> act)
        {
            Env.RunProgram(form =>
            {
                Env.Field<ToolStripMenuItem>(form, "smiSettings").PerformClick();
                var frm = Application.OpenForms.OfType<FrmSettings>().Single();
                Env.Field<TabControl>(frm, "tabControl1").SelectedTab = Env.Field<TabPage>(frm, "tabPage2");
                act(frm);
                frm.Close();
            });
        }

        static void Sync(FrmSettings frm, string login, string pass)
        {
            // Types the given login and password into the form and clicks its sync button; the
            // tests then read the result from the form's labels.
            Env.Field<TextBox>(frm, "tbLogin").Text = login;
            Env.Field<TextBox>(frm, "tbPass").Text = pass;
            Env.Field<Button>(frm, "btnSyncMyAbc").PerformClick();
        }

        static string Label(FrmSettings frm, string name)
        {
            return Env.Field<Label>(frm, name).Text;
        }

        [Fact]
        public void SettingsSync_MergesWithSite_TwoDatabasesEndTheSame()
        {
            // The first database sends its list.
            Env.NewDb();
            var m = Open("anna", "pw");
            // First database: there is known and exists only here, both is unknown and changed
            // 2024-03-01, and mine is known and changed 2024-01-05.
            Row("there", TMyAbc.KNOWN, "2024-01-01 10:00:00", null, "2024-01-02 10:00:00");
            Row("both", TMyAbc.UNKNOWN, "2024-01-01 10:00:00", "2024-03-01 10:00:00");
            Row("mine", TMyAbc.KNOWN, "2024-01-01 10:00:00", "2024-01-05 10:00:00");
            m.abc.SyncMyAbc();
            m.Close();
            // The synced first database is copied aside so it can be put back later and synced a
            // second time.
            var first = Path.GetTempFileName();
            File.Copy(Env.DbFile, first, true);

            // The second one syncs from the settings window: the later change of each word wins.
            Env.NewDb();
            string merged = null;
            InSettings(frm =>
            {
                // Traced by change date: both keeps the first database's unknown because 03-01 is
                // later than 02-01, and mine takes this database's neutral because 02-01 12:00 is
                // later than 01-05. Here and there each come from one side only.
                Row("here", TMyAbc.UNKNOWN, "2024-02-01 10:00:00");
                Row("both", TMyAbc.KNOWN, "2024-01-01 10:00:00", "2024-02-01 10:00:00");
                Row("mine", TMyAbc.NEUTRAL, "2024-01-01 10:00:00", "2024-02-01 12:00:00");
                Sync(frm, "anna", "pw");
                merged = List(MainForm.model);
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Label(frm, "lblMyAbcUpdate"));
                // The count label reads total ( known / unknown ): 4 words, with only there known,
                // both and here unknown, and mine neutral and counted in neither.
                Assert.Equal("4 ( 1 / 2 )", Label(frm, "lblMyAbcCnt"));
            });
            Assert.Equal("both unknown 2024-01-01T10:00:00 2024-03-01T10:00:00 ; here unknown 2024-02-01T10:00:00  ; "
                + "mine neutral 2024-01-01T10:00:00 2024-02-01T12:00:00 ; there known 2024-01-01T10:00:00  2024-01-02T10:00:00", merged);

            // The first database syncs again and ends with the same list.
            File.Copy(first, Env.DbFile, true);
            File.Delete(first);
            m = Open("anna", "pw");
            // The restored first database syncs again and has to pick up here and mine's newer
            // status from the site.
            m.abc.SyncMyAbc();
            Assert.Equal(merged, List(m));
            m.Close();
        }

        [Fact]
        public void WrongPasswordEmptyLoginOrMalformedReply_ShowsError_KeepsListAndDate()
        {
            Env.NewDb();
            var m = Open("boris", "pw");
            // Boris's database holds one known word, synced once beforehand; the list, date label
            // and counts read next are the baseline that every failed try has to keep.
            Row("mine", TMyAbc.KNOWN, "2024-01-01 10:00:00");
            m.abc.SyncMyAbc();
            m.Close();

            InSettings(frm =>
            {
                var list = List(MainForm.model);
                var date = Label(frm, "lblMyAbcUpdate");
                // A reply without data, from a site that answers once: the load fails after the
                // old rows are deleted.
                var site = Lib.Const.UrlSite;
                // A one-shot listener on a free port: it takes a single request and answers with a
                // 16-byte UTF-8 body that carries no data.
                var bad = new HttpListener();
                bad.Prefixes.Add("http://localhost:" + SiteFixture.FreePort() + "/");
                bad.Start();
                bad.BeginGetContext(ar =>
                {
                    var ctx = bad.EndGetContext(ar);
                    ctx.Response.OutputStream.Write(Encoding.UTF8.GetBytes("{'status':false}"), 0, 16);
                    ctx.Response.Close();
                }, null);
                // Boris with the wrong password and an empty login are both expected to end in a
                // 403 WebException. Malformed points UrlSite at the one-shot listener and is
                // expected to end in a NullReferenceException.
                foreach (var login in new[] { "boris", "", "malformed" })
                {
                    if (login == "malformed") SiteFixture.SetUrlSite(bad.Prefixes.Single());
                    string shown = null;
                    // The sync reports its error in a modal message box that blocks the click. A
                    // Windows Forms timer still ticks on the UI thread inside the modal loop, so
                    // it finds the box by type name, keeps its text and closes it, which lets
                    // PerformClick return.
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        if (box == null) return;
                        shown = Env.Field<string>(box, "msgbox_text");
                        box.Close();
                    };
                    timer.Start();
                    Sync(frm, login, "other");
                    timer.Dispose();
                    Assert.StartsWith(login == "malformed" ? "Error: System.NullReferenceException" : "Error: System.Net.WebException", shown);
                    if (login != "malformed") Assert.Contains("(403)", shown);
                    // After each failure, the rows, the update date and the count 1 ( 1 / 0 ) must
                    // all be as before.
                    Assert.Equal(list, List(MainForm.model));
                    Assert.Equal(date, Label(frm, "lblMyAbcUpdate"));
                    Assert.Equal("1 ( 1 / 0 )", Label(frm, "lblMyAbcCnt"));
                }
                // UrlSite is pointed back at the fixture's site process and the listener is
                // closed, so later tests reach that process again.
                SiteFixture.SetUrlSite(site);
                bad.Close();
            });
        }
    }
}
