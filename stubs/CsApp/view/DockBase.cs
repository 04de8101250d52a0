// Stand-in for the maker's CsApp.view.DockBase: a panel whose listed controls are enabled only
// while there is something to show.
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CsApp.view
{
    public class DockBase : DockContent
    {
        public List<object> listControls = new List<object>();

        public void ListControlEn(bool en)
        {
            listControls.ForEach(x =>
            {
                var c = x as Control;
                if (c != null) c.Enabled = en;
                var i = x as ToolStripItem;
                if (i != null) i.Enabled = en;
            });
        }

        public void ListControl2En(bool en)
        {
            ListControlEn(en);
        }
    }
}
