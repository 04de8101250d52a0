using System;
using System.Windows.Forms;
using Lib.study.recs;

namespace Player.view
{
    /// <summary>
    /// The 'Плеер' panel: the record last played and buttons to play the previous, the same and
    /// the next one.
    /// </summary>
    public class PnlPlayer : DockContentBase
    {
        Rec rec;
        Label lblRec = new Label() { Dock = DockStyle.Fill, Padding = new Padding(4) };

        public PnlPlayer()
        {
            Text = "Плеер";
            Width = 200;
            var pnlButtons = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 30 };
            pnlButtons.Controls.Add(NewButton("<<", -1));
            pnlButtons.Controls.Add(NewButton("Ещё", 0));
            pnlButtons.Controls.Add(NewButton(">>", 1));
            Controls.Add(lblRec);
            Controls.Add(pnlButtons);
            ListControlEn(false);
        }

        Button NewButton(string text, int step)
        {
            var btn = new Button() { Text = text, Width = 50 };
            btn.Click += (s, e) => Play(step);
            listControls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Plays the record step global ids away from the one last played (the first when none
        /// was), within 1..max.
        /// </summary>
        void Play(int step)
        {
            int gid = rec == null ? 1 : model.recsGlobal.GetGID(rec) + step;
            gid = Math.Max(1, Math.Min(model.recsGlobal.GetFastSel().max, gid));
            var next = model.recsGlobal.GetRec(gid);
            next.Play(FileType.TEXT);
            events.IRecPlayed(next);
        }

        void ShowRec()
        {
            lblRec.Text = rec == null ? "" : string.Format("{0}. {1}", model.recsGlobal.GetGID(rec), rec.text.Eng);
        }

        public override void IStudiesOpened()
        {
            ListControlEn(true);
        }

        public override void IRecPlayed(Rec rec)
        {
            this.rec = rec;
            ShowRec();
        }

        public override void IStudiesClosed()
        {
            rec = null;
            ShowRec();
            ListControlEn(false);
        }
    }
}
