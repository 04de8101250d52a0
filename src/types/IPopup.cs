/*
 * Declares what a popup window offers: showing, text, moving, cycle control, record removal, demo
 * mode, playback and its Windows Media Player control.
 */
using AxWMPLib;
using Lib.study.recs;

namespace Player.types
{
    public interface IPopup
    {
        void ISetShown(bool shown);
        void ISetText(Rec rec, string abc);
        void ISetText();
        void IHookMove(int x, int y);
        bool IMayContinueCycle();
        void IDelRec();
        void INext();
        void IMInit();
        void ISetDemo(bool v);
        void IPlay();
        AxWindowsMediaPlayer GetWmp();
    }
}
