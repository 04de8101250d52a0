// Device stand-in for the Windows Media Player control: a plain control that shows which file
// and piece play in it (see Csgl.Player.WmpBase).
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Csgl.Player.WmpBase, ISupportInitialize
    {
        public string uiMode { get; set; }
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
