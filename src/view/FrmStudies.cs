/*
 * Lets the user pick a courses folder and tick some of its subfolders, then writes the folder to
 * settings.DIR and the ticked names to settings.STUDY. Each change of the path text rebuilds the
 * list of subfolders. Ticks are pre-set only while the text still equals the saved DIR. Cancel
 * closes without touching the settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Player.model;

namespace Player.view
{
    /// <summary>
    /// Chooses the courses folder and the courses in it (settings DIR and STUDY).
    /// </summary>
    public class FrmStudies : Form
    {
        Model model;

        TextBox tbDir;
        CheckedListBox clbStudies;

        public FrmStudies(Model model)
        {
            this.model = model;
            Text = "Выбрать занятие";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(400, 300);

            var label = new Label() { Text = "Папка занятий", Location = new Point(12, 12), AutoSize = true };
            tbDir = new TextBox() { Location = new Point(12, 32), Size = new Size(290, 20) };
            var btnBrowse = new Button() { Text = "Обзор...", Location = new Point(310, 30), Size = new Size(78, 23) };
            clbStudies = new CheckedListBox() { Location = new Point(12, 62), Size = new Size(376, 190), CheckOnClick = true };
            var btnOk = new Button() { Text = "OK", Location = new Point(232, 265) };
            var btnCancel = new Button() { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(313, 265) };
            Controls.AddRange(new Control[] { label, tbDir, btnBrowse, clbStudies, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            tbDir.TextChanged += (s, e) => FillStudies();
            btnBrowse.Click += btnBrowse_Click;
            btnOk.Click += btnOk_Click;
            // This runs after the TextChanged handler is attached, so the change fills the list at
            // once. An empty DIR raises no event, but the list would be empty then anyway.
            tbDir.Text = model.settings.DIR;
        }

        /// <summary>
        /// Lists the subfolders of the folder in the text box; in the folder of the open courses
        /// those are checked.
        /// </summary>
        private void FillStudies()
        {
            clbStudies.Items.Clear();
            if (!Directory.Exists(tbDir.Text)) return;
            // Plain string equality, so the same folder typed with other letter case or a trailing
            // slash shows nothing ticked.
            bool open = tbDir.Text == model.settings.DIR;
            // Only the folder names are kept, sorted by the default culture-aware string order.
            Directory.GetDirectories(tbDir.Text)
                .Select(d => Path.GetFileName(d))
                .OrderBy(name => name)
                .ToList()
                .ForEach(name => clbStudies.Items.Add(name, open && model.studies.ContainsKey(name)));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog() { SelectedPath = tbDir.Text };
            if (dlg.ShowDialog(this) == DialogResult.OK)
                tbDir.Text = dlg.SelectedPath;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            model.settings.DIR = tbDir.Text;
            // The ticked names are joined in list order: ticking "A" and "C" gives "A,C", and
            // ticking none gives an empty string.
            model.settings.STUDY = string.Join(",", clbStudies.CheckedItems.Cast<string>());
            // btnOk has no DialogResult of its own, so the settings are written first and this
            // assignment then closes the modal form.
            DialogResult = DialogResult.OK;
        }
    }
}
