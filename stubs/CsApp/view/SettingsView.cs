// Stand-in for the maker's CsApp.view.SettingsView (FrmSettings, 'Дополнительно'): the main form's
// own options that the library keeps, here the splash on exit.
using System.Windows.Forms;

namespace CsApp.view
{
    public class SettingsView : UserControl
    {
        private MainForm form;
        private CheckBox cbSplash = new CheckBox() { Text = "Заставка при выходе", AutoSize = true, Location = new System.Drawing.Point(0, 0) };

        public SettingsView()
        {
            Controls.Add(cbSplash);
        }

        public void Set(MainForm form)
        {
            this.form = form;
            cbSplash.Checked = form.SplashScreenOnExt;
        }

        /// <summary>
        /// Stores the options and applies them to the form.
        /// </summary>
        public void Save()
        {
            form.SplashScreenOnExt = cbSplash.Checked;
            form.model_base.settings_base.getsave(MainForm.F_SPLASH_ON_EXIT, "true").SimpleSet(cbSplash.Checked);
        }
    }
}
