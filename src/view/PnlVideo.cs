/*
 * Hosts a Windows Media Player control with its own controls hidden, and gives it to the study's
 * media object when studies open in single mode.
 */
using Csgl;
using CsApp.view;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Player.view
{
    public partial class PnlVideo : DockContentBase
    {
        public PnlVideo()
        {
            InitializeComponent();
            this.wmp.uiMode = "none";
        }

        public override void IStudiesOpened()
        {
            // The player is attached only when model.single is true.
            if (this.model.single) study.media.SetVideo(this.wmp);
        }
    }
}
