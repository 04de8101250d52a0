using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Player.model.db;
using Player.view;
using Xunit;

namespace Player.Tests
{
    [Trait("db", "true")]
    public class WordsTests
    {
        /// <summary>
        /// Runs the program with the sample course chosen, does body on its thread, then exits it
        /// from the menu as the user does.
        /// </summary>
        static void Run(System.Action<MainForm> body, bool newDb = false)
        {
            if (newDb)
            {
                Env.NewDb();
                var db = new Player.model.UserDb(Const.PathSqlite, "on");
                var st = new Player.model.Settings(db);
                st.DIR = Path.Combine(Env.AppDir, "data", "studies");
                st.STUDY = "Sample";
                db.Dispose();
            }
            MainForm.mainform = null;
            var main = new Thread(() => typeof(Const).Assembly.EntryPoint.Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Assert.True(Env.Pump(() => MainForm.mainform != null && MainForm.mainform.IsHandleCreated && MainForm.mainform.Visible));
            var form = MainForm.mainform;
            try
            {
                form.Invoke((MethodInvoker)(() => body(form)));
            }
            finally
            {
                form.Invoke((MethodInvoker)(() => Env.Field<ToolStripMenuItem>(form, "smiExit").PerformClick()));
                Assert.True(main.Join(10000));
            }
        }

        static T Panel<T>(MainForm form, string menu) where T : DockContentBase
        {
            if (MainForm.events.ContainForm(typeof(T)) == null) Env.Field<ToolStripMenuItem>(form, menu).PerformClick();
            return (T)MainForm.events.ContainForm(typeof(T));
        }

        static List<string> Items(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(x => (string)x.Tag).ToList();
        }

        [Fact]
        public void PhrasePanel_StatusBoldInV1_CountedInSettings_QuickWordFromV2InV1_AfterRestart()
        {
            Run(form =>
            {
                var rec = MainForm.model.study.recs.list[3]; // She likes green apples.
                MainForm.events.IRecStartPlayed(rec);
                var pnl = (PnlPhrase)MainForm.events.ContainForm(typeof(PnlPhrase));
                var tb = Env.Field<TextBox>(pnl, "tbText");
                var lv = Env.Field<ListView>(pnl, "lvWords");
                Assert.StartsWith("She likes green apples.\r\nОна любит зелёные яблоки.", tb.Text);
                Assert.Equal(new[] { "apple", "green", "like", "she" }, Items(lv));
                Assert.Equal("Нейтрально", lv.Items[0].SubItems[1].Text);

                var v1 = Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1");
                var v1All = Env.Field<ListView>(v1, "lvAll");
                Assert.Empty(v1All.Items);

                lv.Items[0].Selected = true;
                Env.Field<ToolStrip>(pnl, "toolStrip1").Items.Cast<ToolStripItem>().First(x => x.Text == "Учить").PerformClick();
                Assert.Equal("Учить", lv.Items[0].SubItems[1].Text);
                Assert.Contains("apples - яблоко", tb.Text);
                Assert.Equal(new[] { "apple" }, Items(v1All));
                Assert.True(v1All.Items[0].Font.Bold);
                Assert.Equal("apple 1/1", v1All.Items[0].Text);

                var frm = new FrmSettings(MainForm.model, form);
                Assert.Equal("1 ( 0 / 1 )", Env.Field<Label>(frm, "lblMyAbcCnt").Text);
                frm.Dispose();

                var v2All = Env.Field<ListView>(Panel<PnlQuickAbcV2>(form, "smiPnlQuickAbcV2"), "lvAll");
                v2All.Items[0].Selected = true;
                Env.Pump(() => false, 200);
                Assert.Equal(new[] { "apple" }, MainForm.model.abc.hdf_qfword.ToArray());
                Assert.Equal(new[] { "apple" }, Items(Env.Field<ListView>(v1, "lvQuick")));
                Assert.Empty(v1All.Items);
            }, true);
            Run(form =>
            {
                Assert.Equal(TMyAbc.UNKNOWN, MainForm.model.abc.hdf_fword_info["apple"].status);
                Assert.Equal(new[] { "apple" }, MainForm.model.abc.hdf_qfword.ToArray());
                Assert.Equal(new[] { "apple" }, Items(Env.Field<ListView>(Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1"), "lvQuick")));
                Assert.True(Env.Field<ListView>(Panel<PnlQuickAbcV2>(form, "smiPnlQuickAbcV2"), "lvAll").Items[0].Selected);
            });
        }
    }
}
