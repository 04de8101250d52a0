/*
 * Relays each IEvents notification to every listener in the inherited list, in list order, so one
 * call reaches all subscribed views. Only playback keeps state: the rec field remembers the last
 * played record, and a change of record adds a start notification after the played one.
 */
using System.Collections.Generic;
using CsApp.view;
using Lib.study.recs;
using Player.model;
using Player.types;

namespace Player.view
{
    public class CenterEvents : CsApp.view.CenterEvents, IEvents
    {
        /// <summary>
        /// Last record passed to IRecPlayed; null until the first call, so a first non-null record
        /// counts as a start.
        /// </summary>
        public Rec rec;
	    /// <summary>
	    /// Declared with new, so it hides the inherited model member; code typed as the base class
	    /// sees the other one.
	    /// </summary>
	    public new Model model;

        public CenterEvents(MainForm form) : base(form)
        {
        }

        public void IStudiesOpened()
        {
            foreach (IEvents onIEvents in list) onIEvents.IStudiesOpened();
        }

        public void IStudiesClosed()
        {
            foreach (IEvents onIEvents in list) onIEvents.IStudiesClosed();
        }

        public void IStudyOpenedErr(string dir)
        {
            foreach (IEvents onIEvents in list) onIEvents.IStudyOpenedErr(dir);
        }

        // запись воспроизведена до окончания файлов
        public void IRecPlayed(Rec rec)
        {
            // Compared before being overwritten: playing A, then A again gives true then false,
            // and switching to B gives true once more. Listeners get IRecPlayed before
            // IRecStartPlayed.
            var start = this.rec != rec;
            this.rec = rec;
            foreach (IEvents onIEvents in list) onIEvents.IRecPlayed(rec);
            if (start)
                IRecStartPlayed(rec);
        }

        // запись начала воспроизводиться
        public void IRecStartPlayed(Rec rec)
        {
            foreach (IEvents onIEvents in list) onIEvents.IRecStartPlayed(rec);
        }

        // посмотреть слово для языка fword
        public void IFWordStatus(string fword, List<Rec> _list)
        {
            foreach (IEvents onIEvents in list) onIEvents.IFWordStatus(fword, _list);
        }

        public void IPowerOn()
        {
            foreach (IEvents onIEvents in list) onIEvents.IPowerOn();
        }

        public void IPowerOff()
        {
            foreach (IEvents onIEvents in list) onIEvents.IPowerOff();
        }

        public void IRecChecked(Rec rec, bool selected)
        {
            foreach (IEvents onIEvents in list) onIEvents.IRecChecked(rec, selected);
        }

        public void IQuickFWordAdd(string fword)
        {
            foreach (IEvents onIEvents in list) onIEvents.IQuickFWordAdd(fword);
        }

        public void IQuickFWordDel(string fword)
        {
            foreach (IEvents onIEvents in list) onIEvents.IQuickFWordDel(fword);
        }

        public void ILearnChanged()
        {
            foreach (IEvents onIEvents in list) onIEvents.ILearnChanged();
        }
    }
}
