/*
 * Shows the phrase of the playback cycle in a borderless, top-most window that takes no focus. The
 * cycle drives it through IPopup: ISetText gives the phrase, IMayContinueCycle asks whether to go
 * on, and IHookMove reports cursor positions. The lines shown, the widths, the buttons, the video
 * and the transparency all come from settings. The window can be dragged, and its position is
 * stored in MODE_POPUP_X and MODE_POPUP_Y. IMInit must run before the window is shown, because it
 * creates the buttons and handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using Lib.study.recs;
using Player.model;
using Player.types;

namespace Player.view
{
    /// <summary>
    /// The floating phrase window of the playback cycle.
    /// </summary>
    public class PopupBase : Form, IPopup
    {
        Model model;
        AxWindowsMediaPlayer wmp = new AxWindowsMediaPlayer();
        Label lblText = new Label() { BackColor = Color.Transparent };
        FlowLayoutPanel pnlButtons = new FlowLayoutPanel() { Height = 30 };

        Rec rec;
        string abc = "";
        bool demo;
        // The cursor is on the window; INext asked to hold after the phrase; whether INext (not the
        // cursor) holds the cycle, which model.run.holding tells.
        bool over, hold_next, held_next;
        /// <summary>
        /// This is the cursor's offset from the window corner at MouseDown. Pressing at (500,300)
        /// on a window at (450,280) gives (50,20). Moving the cursor to (600,400) then puts the
        /// window at (550,380).
        /// </summary>
        Point drag_offset;
        bool dragging;

        Settings st { get { return model.settings; } }

        public PopupBase(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// The window appears without taking keyboard focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Each call adds three more buttons and another set of drag handlers, so it is meant to
        /// run once.
        /// </summary>
        public void IMInit()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.LightYellow;
            AddButton("Повтор", IPlay);
            AddButton("Дальше", INext);
            AddButton("Убрать", IDelRec);
            Controls.AddRange(new Control[] { lblText, pnlButtons, wmp });
            foreach (Control c in new Control[] { this, lblText })
            {
                c.MouseDown += (s, e) => { dragging = true; drag_offset = new Point(Cursor.Position.X - Left, Cursor.Position.Y - Top); };
                c.MouseMove += (s, e) => { if (dragging) Location = new Point(Cursor.Position.X - drag_offset.X, Cursor.Position.Y - drag_offset.Y); };
                // The stored position is what ISetShown restores the next time the window is
                // shown.
                c.MouseUp += (s, e) => { dragging = false; st.MODE_POPUP_X = Left; st.MODE_POPUP_Y = Top; };
            }
        }

        void AddButton(string text, Action click)
        {
            var btn = new Button() { Text = text, Margin = new Padding(1) };
            btn.Click += (s, e) => click();
            pnlButtons.Controls.Add(btn);
        }

        public void ISetShown(bool shown)
        {
            if (shown) Location = new Point(st.MODE_POPUP_X, st.MODE_POPUP_Y);
            Visible = shown;
        }

        public void ISetText(Rec rec, string abc)
        {
            this.rec = rec;
            this.abc = abc;
            ShowText(rec, abc);
        }

        /// <summary>
        /// The current phrase again in the current settings; in the demo, or before any phrase, a
        /// sample phrase.
        /// </summary>
        public void ISetText()
        {
            // The sample is only displayed; rec and abc keep the real phrase for later calls.
            if (demo || rec == null) ShowText(new Rec(null, 0, "How are you today?", "Как ты сегодня?", ""), "");
            else ShowText(rec, abc);
        }

        void ShowText(Rec rec, string abc)
        {
            var lines = new List<string>();
            if (st.MODE_TEXT_ENG) lines.Add(rec.text.Eng);
            if (st.MODE_TEXT_RUS) lines.Add(rec.text.Rus);
            // An abc passed in with the phrase is used as given; an empty one is computed from the
            // text.
            if (st.MODE_TEXT_ABC) lines.Add(abc != "" ? abc : model.abc.TranslatePlayer(rec.text, true));
            lblText.Font = model.frmStyles.GetFont(1);
            lblText.Text = string.Join("\r\n", lines);
            Relayout();
        }

        /// <summary>
        /// The text MODE_WIDTH_TEXT wide with the buttons below it, the video beside it.
        /// </summary>
        void Relayout()
        {
            int wt = st.MODE_WIDTH_TEXT, wv = st.MODE_VIDEO ? st.MODE_WIDTH_VIDEO : 0;
            // Height of the wrapped text at width wt, plus 6 px.
            int ht = TextRenderer.MeasureText(lblText.Text, lblText.Font, new Size(wt, 0), TextFormatFlags.WordBreak).Height + 6;
            lblText.Bounds = new Rectangle(0, 0, wt, ht);
            pnlButtons.Visible = st.MODE_BUTTONS;
            pnlButtons.Bounds = new Rectangle(0, ht, wt, pnlButtons.Height);
            // Each of the three buttons gets a third of the width, less 2 for its 1 px margins.
            // For example, wt 300 gives 98.
            foreach (Control btn in pnlButtons.Controls) btn.Width = wt / 3 - 2;
            if (st.MODE_BUTTONS) ht += pnlButtons.Height;
            wmp.Visible = wv > 0;
            // The player is at least three quarters as tall as it is wide, so wv 200 gives at
            // least 150. While it shows, the window takes its height.
            wmp.Bounds = new Rectangle(wt, 0, wv, Math.Max(ht, wv * 3 / 4));
            ClientSize = new Size(wt + wv, wv > 0 ? wmp.Height : ht);
            // Only the background colour is made transparent, so the text and controls stay
            // visible.
            TransparencyKey = st.MODE_TRANSPARENT ? BackColor : Color.Empty;
        }

        public void IHookMove(int x, int y)
        {
            // x and y are screen coordinates. The cursor counts as on the window only while it is
            // visible and not being dragged.
            bool on = Visible && !dragging && Bounds.Contains(x, y);
            if (on && st.MODE_RUNNING)
            {
                // Jumps to the other half of the screen, away from the cursor.
                var area = Screen.FromPoint(new Point(x, y)).WorkingArea;
                // With a work area from 0 to 1000, a cursor at y 300 sends the window to the
                // bottom (Top = 1000 - Height), and one at y 700 sends it to the top. The window
                // may still cover the cursor if it is taller than half the area.
                Top = y < area.Top + area.Height / 2 ? area.Bottom - Height : area.Top;
                on = Bounds.Contains(x, y);
            }
            // When the cursor leaves the window, a cycle the cursor was holding resumes. A hold
            // that INext asked for stays.
            if (over && !on && model.run.holding && !held_next) Resume();
            over = on;
        }

        public bool IMayContinueCycle()
        {
            // This is asked once per step. A pending INext request becomes the hold for this stop
            // and is cleared, so it holds only one phrase. The cursor also holds the cycle when
            // MODE_OVER_STOP is on.
            held_next = hold_next;
            hold_next = false;
            return !(held_next || (st.MODE_OVER_STOP && over));
        }

        void Resume()
        {
            var task = model.run.resume();
        }

        public void IDelRec()
        {
            if (rec == null) return;
            // The record is unchecked in the global list, and a held cycle is released to move on.
            model.recsGlobal.CheckedChanged(rec, false);
            if (model.run.holding) Resume();
        }

        public void INext()
        {
            // While the cycle waits, this resumes it; otherwise the cycle will stop after the
            // current phrase.
            if (model.run.holding) Resume();
            else hold_next = true;
        }

        public void ISetDemo(bool v)
        {
            demo = v;
        }

        public void IPlay()
        {
            // The current record is replayed with the cycle's play type; before any phrase,
            // nothing happens.
            if (rec != null) rec.Play(model.run.type_play);
        }

        public AxWindowsMediaPlayer GetWmp()
        {
            return wmp;
        }
    }
}
