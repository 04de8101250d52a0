/*
 * Shows the model's words in two lists: lvAll on the left holds words from hdf_fword_info that are
 * not in the quick set hdf_qfword, and lvQuick on the right holds the quick set. Selecting items
 * in lvAll passes their words to QuickFWordAdd, and selecting items in lvQuick passes them to
 * QuickFWordDel. IQuickFWordAdd and IQuickFWordDel move the matching item from one list to the
 * other. IStudiesOpened fills both lists and IStudiesClosed empties them, and ILearnChanged
 * rebuilds only lvAll.
 */
using Csgl;
using Csgl.Ext;
using CsApp.view;
using Player.types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Player.view
{
    public partial class PnlQuickAbcV1 : DockContentBase
    {
        public PnlQuickAbcV1()
        {
            InitializeComponent();
            // listControls must be set here, before IStudiesOpened or IStudiesClosed passes it to
            // ListControlEn.
            this.listControls = new List<object>()
            {
                this.smiAll,
                this.lvAll,
                this.lvQuick
            };
            // Neither list sorts as items arrive; every place that adds items calls Sort
            // afterwards.
            this.lvAll.ListViewItemSorter = new ListViewItemComparer(0);
            this.lvAll.ShowItemToolTips = true;
            this.lvQuick.ListViewItemSorter = new ListViewItemComparer(0);
            this.lvQuick.ShowItemToolTips = true;
        }
        private class ListViewItemComparer : System.Collections.IComparer
        {
            private int col;
            public ListViewItemComparer()
            {
                col = 0;
            }
            public ListViewItemComparer(int column)
            {
                col = column;
            }
            /// <summary>
            /// Item text begins with the word, so the order is by word first: "apple 3/5" comes
            /// before "banana 1/2".
            /// </summary>
            public int Compare(object x, object y)
            {
                return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
        }

        ListViewItem CreateViewItem(string name)
        {
            ListViewItem x_item = new ListViewItem(name);
            x_item.ToolTipText = name + this.model.abc.hda_word_tr.GetValue(name, "");
            return x_item;
        }
        // One bold font for every bold item, made on first use.
        Font bold_font;
        ListViewItem CreateViewItem(string name, FWordInfo info, bool bold = false)
        {
            // A word "cat" with 2 studies and 7 phrases is shown as "cat 2/7". The bare word is
            // kept in Tag because GetItem and the selection handlers read Tag, not Text.
            ListViewItem x_item = new ListViewItem(string.Format("{0} {1}/{2}", name, info.cnt_studies, info.cnt_phrases));
            x_item.ToolTipText = name + this.model.abc.hda_word_tr.GetValue(name, "");
            x_item.Tag = name;
            if (bold)
            {
                // The bold font is built from the first bold item's font and reused for every
                // later bold item.
                bold_font = bold_font ?? new Font(x_item.Font, FontStyle.Bold);
                x_item.Font = bold_font;
            }
            return x_item;
        }
        public override void IStudiesOpened()
        {
            base.IStudiesOpened();
            ListControlEn(true);
            this.lvQuick.Items.Clear();
            // Words for which ForLearnFWord is true are shown in bold.
            this.model.abc.hdf_qfword.ToList().ForEach(
                fword => this.lvQuick.Items.Add(CreateViewItem(fword, this.model.abc.hdf_fword_info[fword], this.model.abc.ForLearnFWord(fword)))
            );
            this.lvQuick.Sort();
            // lvAll is filled after lvQuick, because its filter leaves out every word already in
            // hdf_qfword.
            Fill();
        }
        public void Fill()
        {
            this.lvAll.Items.Clear();
            this.lvAll.BeginUpdate();
            // A word is listed if it is not in the quick set and is either marked for learning or
            // the "all words" button is checked. With the button off, an unmarked word is left
            // out.
            this.model.abc.hdf_fword_info.Where(
                x => !this.model.abc.hdf_qfword.Contains(x.Key) &&
                    (this.model.abc.ForLearnFWord(x.Key) || this.smiAll.Checked)
            ).ToList().ForEach(
                x => this.lvAll.Items.Add(CreateViewItem(x.Key, x.Value, this.model.abc.ForLearnFWord(x.Key)))
            );
            this.lvAll.EndUpdate();
            this.lvAll.Sort();
        }
        public override void IStudiesClosed()
        {
            base.IStudiesClosed();
            this.lvAll.Items.Clear();
            this.lvQuick.Items.Clear();
            ListControlEn(false);
        }

        List<ListViewItem> GetSelected(ListView lv)
        {
            List<ListViewItem> items = new List<ListViewItem>();
            // The selection is copied so the caller loops over a fixed list even if a callback
            // moves items out of lv.
            for (int i = 0; i < lv.SelectedItems.Count; i++)
            {
                items.Add(lv.SelectedItems[i]);
            }
            return items;
        }
        ListViewItem GetItem(ListView lv, string fword)
        {
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // Matches on Tag, so items made without a Tag never match. Returns the first
                // match, or null.
                if ((string)lv.Items[i].Tag == fword)
                {
                    return lv.Items[i];
                }
            }
            return null;
        }

        private void smiAll_Click(object sender, EventArgs e)
        {
            Fill();
        }
        private void lvAll_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void lvAll_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // All items selected in lvAll are sent on every selection change, not only the item in
            // e.
            GetSelected(this.lvAll).ForEach(
                item => this.model.abc.QuickFWordAdd((string)item.Tag)
            );
        }
        private void lvQuick_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            GetSelected(this.lvQuick).ForEach(
                item => this.model.abc.QuickFWordDel((string)item.Tag)
            );
        }
        public override void IQuickFWordAdd(string fword)
        {
            // Nothing happens if the word is not shown in lvAll, for example when the filter left
            // it out.
            ListViewItem item = GetItem(this.lvAll, fword);
            if (item != null)
            {
                this.lvAll.Items.Remove(item);
                // The item is deselected before it joins lvQuick, because a selection in lvQuick
                // asks for the word's removal.
                item.Selected = false;
                this.lvQuick.Items.Add(item);
                this.lvQuick.Sort();
            }
        }
        public override void IQuickFWordDel(string fword)
        {
            ListViewItem item = GetItem(this.lvQuick, fword);
            if (item != null)
            {
                this.lvQuick.Items.Remove(item);
                item.Selected = false;
                this.lvAll.Items.Add(item);
                this.lvAll.Sort();
            }
        }
        /// <summary>
        /// The filter and bold style depend on ForLearnFWord, so lvAll is rebuilt. lvQuick is left
        /// as it is.
        /// </summary>
        public override void ILearnChanged()
        {
            Fill();
        }
    }
}
