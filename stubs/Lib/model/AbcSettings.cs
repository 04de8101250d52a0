// Stand-in for the maker's Lib.model.AbcSettings control (Settings > Словарь, 'Общий'): how many
// words the base dictionary holds.
using System.Windows.Forms;

namespace Lib.model
{
    public class AbcSettings : UserControl
    {
        private Label lblCnt = new Label() { Dock = DockStyle.Top, AutoSize = false, Height = 20 };

        public AbcSettings()
        {
            Controls.Add(lblCnt);
        }

        public void SetValues()
        {
            lblCnt.Text = string.Format("Слов в базовом словаре: {0}", Abc.Entries.Count);
        }
    }
}
