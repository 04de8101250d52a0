using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lib.study.recs;
using Player.view;
using Xunit;

namespace Player.Tests
{
    /// <summary>
    /// The power button's cycle on a course whose pieces last 200-300 ms, through the main form,
    /// Model.run and the real popup.
    /// </summary>
    [Trait("db", "true")]
    public class PlaybackTests : IDisposable
    {
        MainForm form;
        Player.model.Model model { get { return MainForm.model; } }
        PopupBase popup { get { return (PopupBase)form.popup; } }

        /// <summary>
        /// Opens the main form on a fresh database and a temp course 'T' of the given phrases,
        /// all checked, with no pauses.
        /// </summary>
        void Open(params string[] phrases)
        {
            var dir = Path.Combine(Path.GetTempPath(), "playback-" + Guid.NewGuid().ToString("N"));
            var course = Path.Combine(dir, "T");
            Directory.CreateDirectory(course);
            foreach (var f in new[] { "eng.wav", "rus.wav" })
                File.Copy(Path.Combine(Env.AppDir, "data", "studies", "Sample", f), Path.Combine(course, f));
            File.WriteAllLines(Path.Combine(course, "study.txt"), new[] { "name=T", "issn=T-1", "video=v.avi" }.Concat(phrases));
            Env.NewDb();
            form = new MainForm();
            var st = model.settings;
            st.DIR = dir;
            st.STUDY = "T";
            st.MODE_PAUSE = 0;
            st.MODE_PAUSE_BEFORE_HIDE = 0;
            model.OpenStudy();
        }

        public void Dispose()
        {
            if (model.run.running) model.run.stop();
            Env.Close(form);
        }

        string PopupText()
        {
            return Env.Field<Label>(popup, "lblText").Text;
        }

        [Fact]
        public void PowerButton_ShowsPhraseAndPlaysKindsInOrder_SecondPressStops()
        {
            Open("Green apples.|Зелёные яблоки.|Tom|0,2|0,3");
            var st = model.settings;
            st.MODE_ORDER = "re";
            st.MODE_TEXT_RUS = false;
            st.MODE_TEXT_ABC = true;
            st.LEARN_NEUTRAL = true;
            st.MODE_PRE_SOUND = true;
            model.CreatePlayer(Path.Combine(Env.AppDir, "ding.wav"));
            var power = Env.Field<ToolStripButton>(form, "sbtnPower");
            var wmp = popup.GetWmp();

            power.PerformClick();
            Assert.True(model.run.running);
            Assert.Same(wmp, model.study.media.video);
            Assert.True(popup.Visible);
            Assert.Equal("Green apples.\r\ngreen - зелёный\r\napples - яблоко", PopupText());
            // The video player shows each piece as it plays: Russian first, then English.
            var shown = new List<string>();
            Assert.True(Env.Pump(() =>
            {
                if (shown.LastOrDefault() != wmp.Text) shown.Add(wmp.Text);
                return shown.Count == 2;
            }));
            Assert.Equal(new[] { "v.avi rus.wav: 0 + 3", "v.avi eng.wav: 0 + 2" }, shown);
            // The panels hear of the phrase that plays.
            Assert.Same(model.recsGlobal.GetRec(1), MainForm.events.rec);

            power.PerformClick();
            Assert.False(model.run.running);
            Assert.False(popup.Visible);
            Assert.Same(((PnlVideo)MainForm.events.ContainForm(typeof(PnlVideo))).wmp, model.study.media.video);
            // The stopped cycle plays nothing more.
            Assert.False(Env.Pump(() => model.study.media.IsPlay(FileType.TRANSLATE), 2500));

            // Stopped and started again while the old cycle waits in a delay: one cycle plays, so
            // the two kinds never sound at once.
            power.PerformClick();
            Assert.True(Env.Pump(() => model.study.media.IsPlay(FileType.TEXT)));
            power.PerformClick();
            power.PerformClick();
            Assert.False(Env.Pump(() => model.study.media.IsPlay(FileType.TEXT) && model.study.media.IsPlay(FileType.TRANSLATE), 3000));
        }

        [Fact]
        public void NoCheckedRecord_CycleStopsByItself()
        {
            Open("Green apples.|Зелёные яблоки.|Tom|0,2|0,3");
            model.recsGlobal.CheckedClear();
            form.IHotKey(8);
            Assert.False(model.run.running);
            Assert.False(popup.Visible);
            Assert.Same(((PnlVideo)MainForm.events.ContainForm(typeof(PnlVideo))).wmp, model.study.media.video);
        }

        [Fact]
        public void HotKey5_UnchecksCurrentRecord_CycleGoesOnWithTheOther()
        {
            Open("Green apples.|Зелёные яблоки.|Tom|0,2|0,3", "Nice weather.|Хорошая погода.|Ann|2,2|3,2");
            model.settings.MODE_ORDER = "e";
            form.IHotKey(8);
            var first = model.recsGlobal.GetRec(PopupText() == "Green apples.\r\nЗелёные яблоки." ? 1 : 2);
            var other = model.recsGlobal.GetRec(3 - model.recsGlobal.GetGID(first));

            form.IHotKey(5);
            Assert.False(model.recsGlobal.Checked(first));
            Assert.True(model.recsGlobal.Checked(other));
            Assert.True(Env.Pump(() => PopupText().StartsWith(other.text.Eng)));
        }

        [Fact]
        public void CursorOnPopup_HoldsCycle_LeavingGoesOn_HotKeys7And4()
        {
            Open("Green apples.|Зелёные яблоки.|Tom|0,2|0,3");
            var st = model.settings;
            st.MODE_ORDER = "e";
            st.MODE_OVER_STOP = true;
            var media = model.study.media;
            form.IHotKey(8);
            var b = popup.Bounds;
            popup.IHookMove(b.X + 5, b.Y + 5);

            // The phrase ends and nothing plays while the cursor stays; the popup stays shown.
            Env.Pump(() => false, 1500);
            Assert.False(Env.Pump(() => media.IsPlay(FileType.TEXT), 1500));
            Assert.True(popup.Visible);
            form.IHotKey(4);
            Assert.True(media.IsPlay(FileType.TEXT));
            Assert.True(Env.Pump(() => !media.IsPlay(FileType.TEXT)));

            popup.IHookMove(b.Right + 50, b.Bottom + 50);
            Assert.True(Env.Pump(() => media.IsPlay(FileType.TEXT)));

            // Hotkey 7 holds the cycle after the phrase, and again goes on.
            form.IHotKey(7);
            Env.Pump(() => false, 1500);
            Assert.False(Env.Pump(() => media.IsPlay(FileType.TEXT), 1500));
            form.IHotKey(7);
            Assert.True(Env.Pump(() => media.IsPlay(FileType.TEXT)));

            // Held, stopped and started again: the stop ended the hold, so hotkey 7 holds the one
            // cycle that plays.
            form.IHotKey(7);
            Env.Pump(() => false, 1500);
            form.IHotKey(8);
            form.IHotKey(8);
            form.IHotKey(7);
            form.IHotKey(7);
            Env.Pump(() => false, 1500);
            Assert.False(Env.Pump(() => media.IsPlay(FileType.TEXT), 1500));
        }
    }
}
