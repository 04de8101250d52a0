// Stand-in for the maker's style editor (Lib.model.Model.frmStyles): the font of each style n,
// chosen in a font dialog and kept in settings.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lib.model
{
    public class Styles
    {
        private Settings settings;

        public Styles(Settings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Lets the user choose the font of style n and stores it as "family;size;style".
        /// </summary>
        public void SetCode(int n)
        {
            using (var dlg = new FontDialog() { Font = GetFont(n) })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                var f = dlg.Font;
                settings.SimpleSet("Style" + n, string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", f.FontFamily.Name, f.Size, (int)f.Style));
            }
        }

        public Font GetFont(int n)
        {
            string v = settings.getread("Style" + n, "");
            if (v == "") return SystemFonts.DefaultFont;
            var p = v.Split(';');
            return new Font(p[0], float.Parse(p[1], CultureInfo.InvariantCulture), (FontStyle)int.Parse(p[2]));
        }
    }
}
