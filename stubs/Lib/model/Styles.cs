// Stand-in for the maker's style editor (Lib.model.Model.frmStyles).
using System.Drawing;

namespace Lib.model
{
    public class Styles
    {
        private Settings settings;

        public Styles(Settings settings)
        {
            this.settings = settings;
        }

        public void SetCode(int n)
        {
        }

        public Font GetFont(int n)
        {
            return SystemFonts.DefaultFont;
        }
    }
}
