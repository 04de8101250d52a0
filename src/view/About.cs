/*
 * Builds a fixed-size dialog that shows the program name and Application.ProductVersion, with one
 * button that closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Player.view
{
    /// <summary>
    /// Help > О программе: the program's name and version.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 110);
            var label = new Label()
            {
                Text = "English SynoNia Player\r\nВерсия " + Application.ProductVersion,
                Location = new Point(12, 12),
                Size = new Size(276, 50),
            };
            var btnClose = new Button() { Text = "Закрыть", DialogResult = DialogResult.OK, Location = new Point(213, 75) };
            Controls.AddRange(new Control[] { label, btnClose });
            // One button serves as both accept and cancel button, so Enter and Escape both press
            // it, and its DialogResult.OK closes the dialog when it is shown modally.
            AcceptButton = CancelButton = btnClose;
        }
    }
}
