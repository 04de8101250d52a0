using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csgl.Ext;
using Lib.study.recs;
using Player.model.db;

namespace Player.view
{
    /// <summary>
    /// The 'Фраза' panel: the phrase last started and the statuses of its words.
    /// </summary>
    public class PnlPhrase : DockContentBase
    {
        static readonly Dictionary<string, string> status_text = new Dictionary<string, string>()
        {
            { TMyAbc.KNOWN, "Знаю" },
            { TMyAbc.UNKNOWN, "Учить" },
            { TMyAbc.NEUTRAL, "Нейтрально" },
        };

        Rec rec;
        TextBox tbText = new TextBox() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        ListView lvWords = new ListView() { Dock = DockStyle.Right, Width = 260, View = View.Details, FullRowSelect = true, HideSelection = false, ShowItemToolTips = true };
        ToolStrip toolStrip1 = new ToolStrip();
        // One bold font for every bold item, made on first use.
        Font bold_font;

        public PnlPhrase()
        {
            Text = "Фраза";
            Height = 120;
            lvWords.Columns.Add("Слово", 130);
            lvWords.Columns.Add("Статус", 100);
            // Each button's Tag is the status it gives to the selected words.
            status_text.ToList().ForEach(x => toolStrip1.Items.Add(new ToolStripButton(x.Value, null, smiStatus_Click) { Tag = x.Key }));
            Controls.Add(tbText);
            Controls.Add(lvWords);
            Controls.Add(toolStrip1);
        }

        /// <summary>
        /// Rebuilds the texts and the word list of rec, keeping the selected words selected.
        /// </summary>
        public void Fill()
        {
            var selected = lvWords.SelectedItems.Cast<ListViewItem>().Select(x => (string)x.Tag).ToList();
            lvWords.Items.Clear();
            if (rec == null)
            {
                tbText.Text = "";
                return;
            }
            tbText.Text = rec.text.Eng + "\r\n" + rec.text.Rus + "\r\n" + model.abc.TranslatePlayer(rec.text, true);
            rec.text.hdf_fwords.OrderBy(x => x).ToList().ForEach(fword =>
            {
                var item = new ListViewItem(new[] { fword, status_text.GetValue(model.abc.hdf_fword_info[fword].status, "") });
                item.Tag = fword;
                item.ToolTipText = fword + model.abc.hda_word_tr.GetValue(fword, "");
                if (model.abc.ForLearnFWord(fword)) item.Font = bold_font = bold_font ?? new Font(item.Font, FontStyle.Bold);
                lvWords.Items.Add(item);
                item.Selected = selected.Contains(fword);
            });
        }

        private void smiStatus_Click(object sender, EventArgs e)
        {
            var status = (string)((ToolStripItem)sender).Tag;
            lvWords.SelectedItems.Cast<ListViewItem>().Select(x => (string)x.Tag).ToList()
                .ForEach(fword => model.abc.AddAbcStatus(fword, status));
            // A new status changes which words are to learn, so the word lists refill.
            events.ILearnChanged();
        }

        public override void IRecStartPlayed(Rec rec)
        {
            this.rec = rec;
            Fill();
        }

        public override void IRecPlayed(Rec rec)
        {
            if (this.rec != rec) IRecStartPlayed(rec);
        }

        public override void IFWordStatus(string fword, List<Rec> list)
        {
            Fill();
        }

        public override void ILearnChanged()
        {
            Fill();
        }

        public override void IStudiesClosed()
        {
            rec = null;
            Fill();
        }
    }
}
