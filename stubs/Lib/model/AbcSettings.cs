// Stand-in for the maker's Lib.model.AbcSettings control (Settings > Словарь, 'Общий').
using System.Windows.Forms;

namespace Lib.model
{
    public class AbcSettings : UserControl
    {
        public void SetValues()
        {
        }
    }
}
