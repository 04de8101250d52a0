using System.Windows.Forms;
using AxWMPLib;
using Lib.study.recs;
using Player.model;
using Player.types;

namespace Player.view
{
    /// <summary>
    /// The floating phrase window of the playback cycle.
    /// </summary>
    public class PopupBase : Form, IPopup
    {
        Model model;
        AxWindowsMediaPlayer wmp = new AxWindowsMediaPlayer();

        public PopupBase(Model model)
        {
            this.model = model;
        }

        public void IMInit()
        {
        }

        public void ISetShown(bool shown)
        {
        }

        public void ISetText(Rec rec, string abc)
        {
        }

        public void ISetText()
        {
        }

        public void IHookMove(int x, int y)
        {
        }

        public bool IMayContinueCycle()
        {
            return true;
        }

        public void IDelRec()
        {
        }

        public void INext()
        {
        }

        public void ISetDemo(bool v)
        {
        }

        public void IPlay()
        {
        }

        public AxWindowsMediaPlayer GetWmp()
        {
            return wmp;
        }
    }
}
