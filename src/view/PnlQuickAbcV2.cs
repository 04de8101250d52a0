/*
 * Shows one list of words from hdf_fword_info, in which selection marks membership in the quick
 * set hdf_qfword. Fill selects the items whose words are in the set. When the user changes the
 * selection, the handler brings the set in line with it, and IQuickFWordAdd and IQuickFWordDel set
 * the selection to follow changes made to the set.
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
    /// <summary>
    /// Выбранные слова v2
    /// </summary>
    public partial class PnlQuickAbcV2 : DockContentBase
    {
        public PnlQuickAbcV2()
        {
            InitializeComponent();
            // listControls must be set here, before IStudiesOpened or IStudiesClosed passes it to
            // ListControlEn.
            this.listControls = new List<object>()
            {
                this.smiAll,
                this.lvAll
            };
            this.lvAll.ListViewItemSorter = new ListViewItemComparer(0);
            this.lvAll.ShowItemToolTips = true;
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
        ListViewItem CreateViewItem(string name, FWordInfo info, bool selected = false, bool bold = false)
        {
            // A word "cat" with 2 studies and 7 phrases is shown as "cat 2/7". The bare word is
            // kept in Tag for GetItem and the selection handler.
            ListViewItem x_item = new ListViewItem(string.Format("{0} {1}/{2}", name, info.cnt_studies, info.cnt_phrases));
            x_item.ToolTipText = name + this.model.abc.hda_word_tr.GetValue(name, "");
            x_item.Tag = name;
            // Selection is set before the item is added, so it already reflects quick-set
            // membership when it appears in the list.
            x_item.Selected = selected;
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
            Fill();
        }
        public void Fill()
        {
            this.lvAll.Items.Clear();
            this.lvAll.BeginUpdate();
            // A word is listed if it is in the quick set, is marked for learning, or the "all
            // words" button is checked. A word that is in the quick set but not marked still shows
            // with the button off.
            this.model.abc.hdf_fword_info.Where(
                x => this.model.abc.hdf_qfword.Contains(x.Key) ||
                    (this.model.abc.ForLearnFWord(x.Key) || this.smiAll.Checked)
            ).ToList().ForEach(
                x => this.lvAll.Items.Add(CreateViewItem(x.Key, x.Value, this.model.abc.hdf_qfword.Contains(x.Key), this.model.abc.ForLearnFWord(x.Key)))
            );
            this.lvAll.EndUpdate();
            this.lvAll.Sort();
        }
        public override void IStudiesClosed()
        {
            base.IStudiesClosed();
            this.lvAll.Items.Clear();
            ListControlEn(false);
        }

        List<ListViewItem> GetSelected(ListView lv)
        {
            List<ListViewItem> items = new List<ListViewItem>();
            for (int i = 0; i < lv.SelectedItems.Count; i++)
            {
                items.Add(lv.SelectedItems[i]);
            }
            return items;
        }
        /// <summary>
        /// Looks in lvAll for the first item whose Tag equals fword, and returns null if none does.
        /// </summary>
        ListViewItem GetItem(ListView lv, string fword)
        {
            for (int i = 0; i < lvAll.Items.Count; i++)
            {
                if ((string)lvAll.Items[i].Tag == fword)
                {
                    return lvAll.Items[i];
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
            // Returns at once while MainForm.closing is true, leaving the quick set unchanged.
            if (MainForm.closing) return;
            // Compares every item, not only the one in e, with the set. If A is selected, B is
            // not, and the set holds only B, then A is added and B is removed. The Contains checks
            // skip words that already agree.
            for (int i = 0; i < this.lvAll.Items.Count; i++)
            {
                ListViewItem item = this.lvAll.Items[i];
                string fword = (string)item.Tag;
                if (item.Selected)
                {
                    if (!this.model.abc.hdf_qfword.Contains(fword))
                    {
                        this.model.abc.QuickFWordAdd(fword);
                    }
                }
                else
                {
                    if (this.model.abc.hdf_qfword.Contains(fword))
                    {
                        this.model.abc.QuickFWordDel(fword);
                    }
                }
            }
        }
        public override void IQuickFWordAdd(string fword)
        {
            ListViewItem item = GetItem(this.lvAll, fword);
            if (item != null)
            {
                // Does nothing if the word is not shown in the list.
                item.Selected = true;
            }
        }
        public override void IQuickFWordDel(string fword)
        {
            ListViewItem item = GetItem(this.lvAll, fword);
            if (item != null)
            {
                item.Selected = false;
            }
        }
        public override void ILearnChanged()
        {
            // The filter and bold style depend on ForLearnFWord, so the whole list is rebuilt.
            Fill();
        }
    }
}
