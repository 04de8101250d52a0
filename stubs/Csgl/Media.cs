// Device stand-ins: the media player base (shows as text what plays in it) and the mouse hook (no
// global hooks on X11: a timer inside the program watches the cursor's screen position).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csgl.Player
{
    public class WmpBase : Control
    {
        public WmpBase()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace Csgl.Hook
{
    public delegate void MoveHandler(int x, int y);

    public static class HookMouse
    {
        private static MoveHandler handlers;
        private static Timer timer;
        private static Point last;

        /// <summary>
        /// Raised with the cursor's screen position when it changes, on the thread that added the
        /// last handler.
        /// </summary>
        public static event MoveHandler HookMove
        {
            add
            {
                handlers += value;
                if (timer != null) timer.Dispose();
                last = Cursor.Position;
                timer = new Timer() { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
            }
            remove
            {
                handlers -= value;
                if (handlers != null || timer == null) return;
                timer.Dispose();
                timer = null;
            }
        }

        private static void Tick(object sender, EventArgs e)
        {
            var p = Cursor.Position;
            if (p == last) return;
            last = p;
            if (handlers != null) handlers(p.X, p.Y);
        }
    }
}
