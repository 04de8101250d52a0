// Stand-in for the maker's CsApp.view.SplashScreen: a small window with a text, an image and a
// progress bar; with no splash open the calls do nothing.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CsApp.view
{
    public class SplashScreen : Form
    {
        private static SplashScreen splash;

        private Label lblText = new Label() { Dock = DockStyle.Bottom, Height = 20 };
        private Label lblText2 = new Label() { Dock = DockStyle.Bottom, Height = 20 };
        private ProgressBar progress = new ProgressBar() { Dock = DockStyle.Bottom, Height = 16 };
        private PictureBox picture = new PictureBox() { Dock = DockStyle.Left, Width = 120, SizeMode = PictureBoxSizeMode.Zoom };

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(420, 180);
            Controls.AddRange(new Control[] { picture, lblText2, lblText, progress });
        }

        /// <summary>
        /// Shows the program's own splash (a SplashScreen subclass of the entry assembly) if it has
        /// one.
        /// </summary>
        public static void Start(string text, Image image, string caption, int max)
        {
            Stop();
            var asm = Assembly.GetEntryAssembly();
            var type = asm == null ? null : asm.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(SplashScreen)));
            splash = type == null ? new SplashScreen() : (SplashScreen)Activator.CreateInstance(type);
            splash.Text = caption;
            splash.lblText.Text = text;
            if (type == null) splash.picture.Image = image;
            else splash.picture.Visible = false;
            splash.progress.Maximum = Math.Max(1, max);
            splash.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the step's text; step moves the bar one step on.
        /// </summary>
        public static void Progress1(string text, bool step)
        {
            if (splash == null) return;
            splash.lblText.Text = text;
            splash.lblText2.Text = "";
            if (step && splash.progress.Value < splash.progress.Maximum) splash.progress.Value++;
            Application.DoEvents();
        }

        public static void Progress2(string text)
        {
            if (splash == null) return;
            splash.lblText2.Text = text;
            Application.DoEvents();
        }

        public static void Msg(string text)
        {
            if (splash == null) return;
            MessageBox.Show(splash, text, splash.Text);
        }

        public static void Stop()
        {
            if (splash == null) return;
            var s = splash;
            splash = null;
            s.Close();
            s.Dispose();
        }
    }
}
