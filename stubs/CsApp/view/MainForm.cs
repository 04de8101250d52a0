// Stand-in for the maker's CsApp.view.MainForm. DockPanelSuite shows nothing without a theme and
// none is served, so the panels are child windows of the form, docked to the side their
// DockAreas name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CsApp.view
{
    public class MainForm : Form
    {
        public const string F_SPLASH_ON_EXIT = "SplashScreenOnExit";

        /// <summary>
        /// True while the program shuts down.
        /// </summary>
        public static bool closing = false;

        public string NameSpace = "";
        public CenterEvents events_base;
        public Lib.model.Model model_base;
        public List<ToolStripMenuItem> menu_pnl = new List<ToolStripMenuItem>();
        public bool SplashScreenOnExt = true;
        protected NotifyIcon notifyIcon1;

        public MainForm()
        {
            Shown += (s, e) => MainForm_Shown();
        }

        public virtual void Init()
        {
            closing = false;
            SplashScreenOnExt = model_base.settings_base.getread(F_SPLASH_ON_EXIT, "true");
            notifyIcon1 = new NotifyIcon() { Icon = Icon ?? SystemIcons.Application, Text = Text, Visible = true };
            notifyIcon1.Click += notifyIcon1_Click;
            OpenDefPnls2();
        }

        protected virtual void MainForm_Shown()
        {
            SplashScreen.Stop();
        }

        public virtual void OpenDefPnls2()
        {
        }

        public virtual Type FindType(string name)
        {
            return Type.GetType(name);
        }

        /// <summary>
        /// Shows the panel docked to the one side its DockAreas names, else filling the rest (or
        /// on the right when a panel fills it already).
        /// </summary>
        public void PreAddPanel(DockBase p)
        {
            var fill = Controls.OfType<DockBase>().FirstOrDefault(x => x.Dock == DockStyle.Fill);
            var a = p.DockAreas & ~DockAreas.Float;
            var style = a == DockAreas.DockBottom ? DockStyle.Bottom : a == DockAreas.DockLeft ? DockStyle.Left
                : a == DockAreas.DockRight ? DockStyle.Right : a == DockAreas.DockTop ? DockStyle.Top
                : fill != null ? DockStyle.Right : DockStyle.Fill;
            p.TopLevel = false;
            p.FormBorderStyle = FormBorderStyle.None;
            p.Dock = style;
            // A side panel takes at most half of what the filling panel has left, so that one
            // never shrinks to nothing (a toolbar of no width makes Mono's layout recurse).
            if (style == DockStyle.Left || style == DockStyle.Right) p.Width = Math.Min(p.Width, fill == null ? ClientSize.Width / 3 : fill.Width / 2);
            Controls.Add(p);
            // Docking goes from the last child to the first: the panel that fills goes first.
            Controls.SetChildIndex(p, 0);
            if (fill != null) Controls.SetChildIndex(fill, 0);
            events_base.list.Add(p);
            p.Show();
            UpdateMenu();
        }

        public void PreAddPanel(DockBase p, DockBase beside)
        {
            PreAddPanel(p);
        }

        /// <summary>
        /// Called when the View menu has opened a panel.
        /// </summary>
        protected virtual void PanelAdded(DockBase p)
        {
        }

        /// <summary>
        /// Opens the panel that the item's Tag names, or closes it when it is open.
        /// </summary>
        public void miView_Click(ToolStripMenuItem mi)
        {
            var type = FindType(NameSpace + (string)mi.Tag);
            var p = events_base.ContainForm(type);
            if (p != null)
            {
                events_base.list.Remove(p);
                Controls.Remove(p);
                p.Close();
                p.Dispose();
                UpdateMenu();
            }
            else
            {
                p = (DockBase)Activator.CreateInstance(type);
                PreAddPanel(p);
                PanelAdded(p);
            }
        }

        private void UpdateMenu()
        {
            menu_pnl.ForEach(mi => mi.Checked = events_base.ContainForm(FindType(NameSpace + (string)mi.Tag)) != null);
        }

        protected void notifyIcon1_Click(object sender, EventArgs e)
        {
            if (Visible) Hide();
            else
            {
                Show();
                Activate();
            }
        }

        public virtual void IHotKey(int id)
        {
        }

        public void Exit()
        {
            if (closing) return;
            closing = true;
            if (SplashScreenOnExt) SplashScreen.Start("Выход", Icon == null ? null : Icon.ToBitmap(), "Выход", 2);
            model_base.Close();
            SplashScreen.Stop();
            if (notifyIcon1 != null) notifyIcon1.Visible = false;
            Application.Exit();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!closing) Exit();
            base.OnFormClosing(e);
        }
    }
}
