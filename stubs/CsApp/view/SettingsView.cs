// Stand-in for the maker's CsApp.view.SettingsView (FrmSettings, 'Дополнительно').
using System.Windows.Forms;

namespace CsApp.view
{
    public class SettingsView : UserControl
    {
        private MainForm form;

        public void Set(MainForm form)
        {
            this.form = form;
        }

        public void Save()
        {
        }
    }
}
