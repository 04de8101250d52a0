/*
 * Starts the program on a new database and checks, on its UI thread, the windows it opens at
 * startup. The main form must be entry 0 of the event list, followed by four dock panels in a
 * fixed order and docking, with no splash screen left open. The test also checks that one menu
 * item opens and closes a panel, that hot key 2 hides and shows the form, and that Exit sets the
 * closing flag.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Player.view;
using Xunit;

namespace Player.Tests
{
    [Trait("db", "true")]
    public class StartTests
    {
        [Fact]
        public void StartsWithFourPanels_ViewMenuTogglesPanel_ExitEndsIt()
        {
            Env.NewDb();
            Env.RunProgram(form =>
            {
                // Only the dock panels are kept from the event list, in list order, so the type
                // and dock checks below compare position by position.
                var panels = MainForm.events.list.OfType<DockContentBase>().ToList();
                Assert.Same(form, MainForm.events.list[0]);
                Assert.Equal(new[] { typeof(PnlPhrase), typeof(PnlVideo), typeof(PnlPlayer), typeof(DocText) }, panels.Select(p => p.GetType()).ToArray());
                Assert.Equal(new[] { DockStyle.Bottom, DockStyle.Right, DockStyle.Left, DockStyle.Fill }, panels.Select(p => p.Dock).ToArray());
                Assert.Null(Application.OpenForms.OfType<CsApp.view.SplashScreen>().FirstOrDefault());

                var mi = Env.Field<ToolStripMenuItem>(form, "smiPnlQuickAbcV1");
                // The same menu item opens and closes the panel, and its check mark follows
                // whether the panel is open.
                mi.PerformClick();
                Assert.NotNull(MainForm.events.ContainForm(typeof(PnlQuickAbcV1)));
                Assert.True(mi.Checked);
                mi.PerformClick();
                Assert.Null(MainForm.events.ContainForm(typeof(PnlQuickAbcV1)));
                Assert.False(mi.Checked);

                // Hot key 2 toggles visibility: the first call hides the form and the second shows
                // it again.
                form.IHotKey(2);
                Assert.False(form.Visible);
                form.IHotKey(2);
                Assert.True(form.Visible);

                form.Exit();
                Assert.True(CsApp.view.MainForm.closing);
            });
        }
    }
}
