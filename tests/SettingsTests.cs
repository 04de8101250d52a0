/*
 * Exercises the settings dialog FrmSettings against a main form shown on the test thread with a
 * fresh database. Private fields and handlers are reached by reflection through F and Call. Key
 * presses are built as window messages. Modal windows are handled from WinForms timers started
 * before the blocking call that opens them. Stored reads saved values straight from the SQLite
 * file, so a value kept only in the model's memory does not satisfy the assertions.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Player.types;
using Player.view;
using Xunit;

namespace Player.Tests
{
    [Trait("db", "true")]
    public class SettingsTests : IDisposable
    {
        MainForm form;

        public SettingsTests()
        {
            Env.NewDb();
            form = new MainForm();
            // The form must really be visible, because the hotkey test checks that F6 hides it.
            form.Show();
            Env.Pump(() => form.Visible);
        }

        public void Dispose()
        {
            // Env.Close rather than Exit, so later modal loops on this thread still run.
            Env.Close(form);
        }

        static void Call(object o, string name, params object[] args)
        {
            // Exceptions thrown by the handler arrive wrapped in a TargetInvocationException.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// The value the database file holds for key, past every cache.
        /// </summary>
        static string Stored(string key)
        {
            // A separate connection goes past the model's caches; ExecuteScalar gives null when no
            // row has the key, and the cast then returns null.
            using (var c = new SQLiteConnection("Data Source=" + Env.DbFile))
            {
                c.Open();
                var cmd = new SQLiteCommand("SELECT value FROM settings WHERE key = @k", c);
                cmd.Parameters.AddWithValue("@k", key);
                return (string)cmd.ExecuteScalar();
            }
        }

        FrmSettings Open()
        {
            // Shown modeless, so the test keeps running and sets the dialog's controls directly.
            var frm = new FrmSettings(MainForm.model, form);
            frm.Show();
            return frm;
        }

        static T F<T>(object o, string name)
        {
            return Env.Field<T>(o, name);
        }

        /// <summary>
        /// A key press as the message loop hands it to the filters and to the window.
        /// </summary>
        static Message Key(Control c, Keys k)
        {
            // Addressed to the control's own handle, with the key code as wParam.
            return Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
        }

        [Fact]
        public void HotKeyDefinedInDialog_ReachesMainForm_NotWhileDialogOpen()
        {
            var hotKeys = MainForm.model.hotKeys;
            var frm = Open();
            var ll = F<LinkLabel>(frm, "llShow");
            var cb = F<CheckBox>(frm, "cbShow");
            // The show check stays disabled until a key has been set.
            Assert.False(cb.Enabled);
            // SetCode's window takes the next key press.
            var t = new Timer() { Interval = 200 };
            // Stopped first so it fires once; the newest open form is SetCode's window, and F6 is
            // fed to it through PreProcessMessage.
            t.Tick += (s, e) => { t.Stop(); var kf = Application.OpenForms.Cast<Form>().Last(); var k = Key(kf, Keys.F6); kf.PreProcessMessage(ref k); };
            t.Start();
            // Blocks in SetCode's window until the timer's key press has reached it, then the link
            // shows the key's name.
            Call(frm, "llStart_LinkClicked", ll, null);
            Assert.Equal("F6", ll.Text);
            Assert.True(cb.Enabled);
            Call(frm, "cbStart_Click", cb, EventArgs.Empty);
            Assert.True(cb.Checked);

            var m = Key(frm, Keys.F6);
            // While the dialog is open, the hotkey filter lets F6 pass and leaves the main form
            // shown.
            Assert.False(hotKeys.PreFilterMessage(ref m));
            Assert.True(form.Visible);
            frm.Close();
            m = Key(form, Keys.F6);
            // Once the dialog is closed, the filter takes F6 and hides the main form.
            Assert.True(hotKeys.PreFilterMessage(ref m));
            Assert.False(form.Visible);
        }

        [Fact]
        public void Dialog_ShowsStoredValues_SaveStoresChangedOnes()
        {
            var st = MainForm.model.settings;
            // Set through the model before the dialog opens, so the checks below prove the dialog
            // reads stored values.
            st.MODE_ORDER = "e";
            st.MODE_REPEAT = 4;
            st.MODE_PAUSE = 200;
            st.MODE_PRE_SOUND = true;
            st.LOGIN = "ann";
            var frm = Open();
            var lb = F<ListBox>(frm, "lbOrder");
            Assert.Equal("e", ((ItemMode)lb.SelectedItem).mode);
            Assert.Equal(4, F<NumericUpDown>(frm, "nudRepeat").Value);
            Assert.Equal(200, F<NumericUpDown>(frm, "nudPause").Value);
            Assert.True(F<CheckBox>(frm, "cbDing").Checked);
            Assert.Equal("ann", F<TextBox>(frm, "tbLogin").Text);
            var splash = F<CheckBox>(F<CsApp.view.SettingsView>(frm, "settingsView1"), "cbSplash");
            Assert.True(splash.Checked);

            // Index 1 is the order that Save stores as "re".
            lb.SelectedIndex = 1;
            F<NumericUpDown>(frm, "nudRepeat").Value = 2;
            F<NumericUpDown>(frm, "nudPause").Value = 50;
            F<NumericUpDown>(frm, "nudPauseBeforeHide").Value = 7;
            F<CheckBox>(frm, "cbDing").Checked = false;
            F<CheckBox>(frm, "cbVideo").Checked = false;
            F<CheckBox>(frm, "cbTextAbc").Checked = true;
            F<TextBox>(frm, "tbLogin").Text = "bob";
            splash.Checked = false;
            F<Button>(frm, "btnSave").PerformClick();

            // A successful Save closes and disposes the dialog.
            Assert.True(frm.IsDisposed);
            // Each value is paired by position with its key; numbers and booleans are stored as
            // text, booleans in lower case.
            Assert.Equal(new[] { "re", "2", "50", "7", "false", "false", "true", "bob", "false" },
                new[] { "ModeOrder", "ModeRepeat", "ModePause", "ModePauseBeforeHide", "ModePreSound", "ModeVideo", "ModeTextAbc", "Login",
                    CsApp.view.MainForm.F_SPLASH_ON_EXIT }.Select(Stored).ToArray());
            // The form's flag follows the cleared splash check.
            Assert.False(form.SplashScreenOnExt);
        }

        [Fact]
        public void SaveWithNoOrder_SaysSo_StoresNothing()
        {
            MainForm.model.settings.MODE_REPEAT = 4;
            var frm = Open();
            // With no order selected, Save shows a message and keeps the dialog open, so the
            // repeat count of 5 is never stored.
            F<ListBox>(frm, "lbOrder").ClearSelected();
            F<NumericUpDown>(frm, "nudRepeat").Value = 5;
            // The message box is modal: a timer reads and closes it (Mono's MessageBoxForm).
            string text = null;
            var t = new Timer() { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Matched by type name, as the timer in CoursesTests does for the error box.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                t.Stop();
                text = F<string>(box, "msgbox_text");
                box.Close();
            };
            t.Start();
            F<Button>(frm, "btnSave").PerformClick();

            Assert.Equal("выберите тип", text);
            Assert.False(frm.IsDisposed);
            // The value set before the dialog opened is still the one on file.
            Assert.Equal("4", Stored("ModeRepeat"));
            // Closed here because the refused Save left it open.
            frm.Close();
        }

        [Fact]
        public void SetProxy_GivesStoredProxy_OrNone()
        {
            var frm = Open();
            var net = F<Lib.view.NetSettings>(frm, "netSettings1");
            // The proxy controls live in the nested NetSettings control.
            F<CheckBox>(net, "cbProxy").Checked = true;
            F<TextBox>(net, "tbHost").Text = "proxy.local";
            F<NumericUpDown>(net, "nudPort").Value = 3128;
            F<Button>(frm, "btnSave").PerformClick();
            var client = new WebClient();
            MainForm.model.SetProxy(client);
            Assert.Equal(new Uri("http://proxy.local:3128/"), ((WebProxy)client.Proxy).Address);

            frm = Open();
            net = F<Lib.view.NetSettings>(frm, "netSettings1");
            // Reopening the dialog shows the stored host.
            Assert.Equal("proxy.local", F<TextBox>(net, "tbHost").Text);
            F<CheckBox>(net, "cbProxy").Checked = false;
            F<Button>(frm, "btnSave").PerformClick();
            MainForm.model.SetProxy(client);
            // On the same client, SetProxy also removes a proxy that was set before once the proxy
            // check is cleared.
            Assert.Null(client.Proxy);
        }
    }
}
