/*
 * Main window of the player. The constructor builds the designer controls, then Init creates the
 * CenterEvents hub and the model, hands both to the base window, creates the player, lists the
 * View menu items, builds the popup, hooks global mouse moves and opens the study. Menu items and
 * hotkeys route into the model: the Studies dialog closes and reopens studies, and the power
 * button or CYCLE_START hotkey starts model.run.run only once a study is open. Callbacks from the
 * events interface rewrite the title when studies open, close or fail, and move video output
 * between the popup and the video panel when power toggles.
 */
namespace Player.view
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Lib.study.recs;
    using System.Threading;

    public partial class MainForm : CsApp.view.MainForm, Player.types.IEvents
    {
        /// <summary>
        /// Set at the start of Init; static so other classes can reach the form without being
        /// passed it.
        /// </summary>
        public static MainForm mainform = null;

        /// <summary>
        /// Created in Init and also stored in the base class through model_base and events_base, so
        /// both layers share one model and one events hub.
        /// </summary>
        public static Player.model.Model model;
        public static CenterEvents events;

        /// <summary>
        /// Created after base.Init; hotkeys and the power callbacks call into it, so they depend on
        /// Init having finished.
        /// </summary>
        public Player.types.IPopup popup;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem smiExit;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem smiPnlVideo;
        private System.Windows.Forms.ToolStripMenuItem smiDocText;
        private System.Windows.Forms.ToolStripMenuItem smiPnlPlayer;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem smiAbout;
        private System.Windows.Forms.ToolStripButton sbtnPower;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem smiSettings;
        private System.Windows.Forms.ToolStripMenuItem smiStudies;
        private System.Windows.Forms.ToolStripMenuItem smiPnlPhrase;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem smiPnlQuickAbcV1;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.ToolStripMenuItem smiPnlQuickAbcV2;

        /// <summary>
        /// Designer title plus product version, kept so IStudiesClosed can restore it after a study
        /// name or count has replaced the text.
        /// </summary>
        string title = "";

        public MainForm()
        {
            InitializeComponent();

            // The last index moves the toolbar to the end of the z-order, so it docks first and stays on
            // top of the dock panels.
            Controls.SetChildIndex(toolStrip1, Controls.Count - 1); // показать вверху

            // Read before Init, which may open courses and set their name as the text, so the
            // title keeps the designer text plus the version; IStudiesClosed restores this value.
            title = this.Text + " " + Application.ProductVersion;
            this.Text = title;

            // Init creates the model, the player and a global hook, so it runs only outside the
            // designer.
            if (!DesignMode)
            {
                Init();
            }
        }

        /// <summary>
        /// Order matters: events must exist before the model, whose constructor receives it, and
        /// events.model is filled in right after; the popup is built only after base.Init.
        /// </summary>
        public override void Init()
        {
            mainform = this;
            NameSpace = "Player.view.";

            events = new CenterEvents(this);
            events_base = events;

            CsApp.view.SplashScreen.Progress1("Инициализация модели", true);
            model = new Player.model.Model(this.Handle, events);

            events.model = model;
            model_base = model;

            model.CreatePlayer(Const.PathAppDing);

            // Each item's Tag names a class in Player.view (DocText, PnlVideo, PnlPlayer,
            // PnlPhrase and the two quick panels), matching NameSpace above.
            menu_pnl = new System.Collections.Generic.List<ToolStripMenuItem>() 
                { smiDocText, smiPnlVideo, smiPnlPlayer, smiPnlPhrase, smiPnlQuickAbcV1, smiPnlQuickAbcV2 };

            base.Init();

            CsApp.view.SplashScreen.Progress1("Создание попапа", true);
            this.popup = new Player.view.PopupBase(model);
            this.popup.IMInit();
            model.run.popup = this.popup;

            // Attached only after IMInit, so the popup receives mouse moves once it is
            // initialised.
            Csgl.Hook.HookMouse.HookMove += this.popup.IHookMove;

            // If this opens a study, MainForm_Shown later raises IStudiesOpened once the window is
            // shown.
            model.OpenStudy();
        }

        protected override void MainForm_Shown()
        {
            // Raises the opened notification through the hub before the base handling, so the
            // title and panels reflect a study opened during Init.
            if (model.opened)
            {
                events.IStudiesOpened();
            }
            base.MainForm_Shown();
        }

        /// <summary>
        /// Phrase is added first at the bottom; video and player are placed relative to it on the
        /// right and left, and the text document has no dock-area limit.
        /// </summary>
        override public void OpenDefPnls2()
        {
            var pnlPhrase = new Player.view.PnlPhrase() { DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom };
            PreAddPanel(pnlPhrase);

            var pnlVideo = new Player.view.PnlVideo() { DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight };
            PreAddPanel(pnlVideo, pnlPhrase);

            var pnlPlayer = new Player.view.PnlPlayer() { DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft };
            PreAddPanel(pnlPlayer, pnlPhrase);

            var docText = new Player.view.DocText();
            PreAddPanel(docText);
        }

        protected override void PanelAdded(CsApp.view.DockBase p)
        {
            // A panel opened from the View menu fills like the default panels did.
            if (model.opened) ((DockContentBase)p).IStudiesOpened();
        }

        /// <summary>
        /// Type.GetType with a bare full name searches the calling assembly and mscorlib, so
        /// "Player.view.PnlVideo" resolves to this assembly's class.
        /// </summary>
        public override System.Type FindType(string name)
        {
            return System.Type.GetType(name);
        }

        private void smiMode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All six View items share this handler; the sender tells the base which panel to toggle.
        /// </summary>
        private void smiView_Click(object sender, EventArgs e)
        {
            miView_Click((ToolStripMenuItem)sender);
        }

        private void smiSettings_Click(object sender, EventArgs e)
        {
            FrmSettings frm = new FrmSettings(model, this);
            frm.Show();
        }

        /// <summary>
        /// Also called by the CYCLE_START hotkey with null sender and args, which it ignores.
        /// </summary>
        private async void sbtnPower_Click(object sender, EventArgs e)
        {
            if (!model.opened)
            {
                MessageBox.Show("Сначала выберите занятие");
                return;
            }

            await model.run.run();
        }

        private void smiExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void smiStudies_Click(object sender, EventArgs e)
        {
            FrmStudies frm = new FrmStudies(model);
            // Only on OK: the current studies are closed first, then OpenStudy reopens from the
            // model, with a splash shown meanwhile.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CsApp.view.SplashScreen.Start(null, null, "Закрытие занятий", 100);

                model.CloseStudy();

                model.OpenStudy();

                CsApp.view.SplashScreen.Stop();
            }
        }

        public void IStudiesOpened()
        {
            // One study shows its name; several show a count, so three studies give "3 занятий".
            if (model.single)
            {
                this.Text = String.Format("{0}", model.study.info.name);
            }
            else
            {
                this.Text = String.Format("{0} занятий", model.studies.Count);
            }
        }

        public void IStudiesClosed()
        {
            this.Text = title;
        }

        public void IStudyOpenedErr(string dir)
        {
            // The failed directory goes into the title and a message box.
            this.Text = dir + " - error";
            MessageBox.Show("невозможно открыть " + dir);
        }

        public void IRecPlayed(Rec rec)
        {
        }

        public virtual void IRecStartPlayed(Rec rec) { }

        public override void IHotKey(int id)
        {
            // Ids not listed are ignored; EXIT turns off SplashScreenOnExt before Exit, unlike the
            // Exit menu item.
            switch(id)
            {
                case Const.SHOW: // Показать/Скрыть
                    notifyIcon1_Click(null, null);
                break;
                case Const.EXIT: // Закрыть
                    SplashScreenOnExt = false;
                    Exit();
                break;
                case Const.DEL_SEL:
                    popup.IDelRec();
                break;
                case Const.NEXT:
                    popup.INext();
                break;
                case Const.CYCLE_START: // Start/Stop
                    sbtnPower_Click(null, null);
                break;
                case Const.PLAY: // Play
                    popup.IPlay();
                break;
            }
        }

        public void IPowerOn()
        {
            // With a single study, video output moves to the popup's player while running.
            sbtnPower.Image = global::Player.Properties.Resources.power_on;

            if (model.single)
            {
                model.study.media.SetVideo(popup.GetWmp());
            }
        }

        public void IPowerOff()
        {
            sbtnPower.Image = global::Player.Properties.Resources.power_off;

            if (model.single)
            {
                // Video output returns to the video panel's player, or to null when that panel is
                // not open.
                var pnlVideo = (Player.view.PnlVideo)events.ContainForm(typeof(Player.view.PnlVideo));
                Csgl.Player.WmpBase wmp = pnlVideo == null ? null : pnlVideo.wmp;
                model.study.media.SetVideo(wmp);
            }
        }

        public void IRecChecked(Rec rec, bool selected) 
        {
        }

        public virtual void IFWordStatus(string fword, List<Rec> list) {}

        private void smiAbout_Click(object sender, EventArgs e)
        {
            About frm = new About();
            frm.ShowDialog();
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // One-shot: the 5000 ms timer disables itself on its first tick.
            tmrStart.Enabled = false;
        }

        public virtual void IQuickFWordAdd(string fword) {}

        public virtual void IQuickFWordDel(string fword) {}

        public virtual void ILearnChanged() {}
    }
}
