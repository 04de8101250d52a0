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

        public FrmStudies(Model model)
        {
            this.model = model;
            Text = "Выбрать занятие";
        }
    }
}
