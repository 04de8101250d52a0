/*
 * Declares the callbacks a player event listener implements. It extends CsApp.types.IEvents and
 * ILog with study opening and closing, record playback, word status, power, record checking,
 * quick-word changes and learning changes.
 */
using System.Collections.Generic;
using Lib.study.recs;
using CsApp.types;
using AxWMPLib;

namespace Player.types
{
    public interface IEvents : CsApp.types.IEvents, ILog
    {
        void IStudyOpenedErr(string dir);
        void IStudiesOpened();
        void IStudiesClosed();
        void IRecPlayed(Rec rec);
        void IRecStartPlayed(Rec rec);
        void IFWordStatus(string fword, List<Rec> list);
        void IPowerOn();
        void IPowerOff();
        void IRecChecked(Rec rec, bool selected);
        void IQuickFWordAdd(string fword);
        void IQuickFWordDel(string fword);
        void ILearnChanged();

    }
}
