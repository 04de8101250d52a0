/*
 * Tests the text panel DocText inside a MainForm built on the test thread, without showing it. Its
 * private handlers are called by reflection. Open writes two courses and the DIR and STUDY
 * settings into a fresh database before the form is made, so the form's constructor opens them. It
 * then finds the DocText among the event listeners and appends Spy after it. Shown reads the
 * panel's visible gids, and Checked scans gids 1 to 32 in recsGlobal. ShowAndCheck joins the two
 * by picking a filter and then checking the rows it shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib.study.recs;
using Player.view;
using Xunit;

namespace Player.Tests
{
    [Trait("db", "true")]
    public class DocTextTests : IDisposable
    {
        /// <summary>
        /// A panel after DocText in the listeners: what reaches it reached the other panels.
        /// </summary>
        class Spy : DockContentBase
        {
            /// <summary>
            /// Each call is added in order of arrival; the tests compare the whole list, so order
            /// and count both matter.
            /// </summary>
            public List<string> got = new List<string>();
            public override void IRecPlayed(Rec rec) { got.Add("played " + rec.text.Eng); }
            public override void IRecStartPlayed(Rec rec) { got.Add("started " + rec.text.Eng); }
            /// <summary>
            /// The bool is concatenated as "True" or "False", which is what
            /// PageCalls_CheckEverywhere expects.
            /// </summary>
            public override void IRecChecked(Rec rec, bool selected) { got.Add("checked " + rec.text.Eng + " " + selected); }
            public override void ILearnChanged() { got.Add("learn"); }
        }

        /// <summary>
        /// A fresh Guid per test instance keeps folders of different tests apart.
        /// </summary>
        string dir = Path.Combine(Path.GetTempPath(), "doctext-" + Guid.NewGuid().ToString("N"));
        MainForm form;
        DocText doc;
        Spy spy = new Spy();

        Player.model.Model model { get { return MainForm.model; } }

        /// <summary>
        /// Sample (gids 1-6) and Two (26 phrases; gids 7-32 after Sample), the courses as FrmStudies
        /// stores them.
        /// </summary>
        void Open(string studies)
        {
            // The database is renewed before the settings below are written into it.
            Env.NewDb();
            var sample = Path.Combine(Env.AppDir, "data", "studies", "Sample");
            Directory.CreateDirectory(Path.Combine(dir, "Sample"));
            foreach (var f in Directory.GetFiles(sample)) File.Copy(f, Path.Combine(dir, "Sample", Path.GetFileName(f)));
            Directory.CreateDirectory(Path.Combine(dir, "Two"));
            // Row 3 is Two's only phrase with "apples", so with Sample's six it becomes gid 9; the
            // other rows differ only by number.
            File.WriteAllLines(Path.Combine(dir, "Two", "study.txt"), new[] { "name=Второе", "issn=TEST-0002" }
                .Concat(Enumerable.Range(1, 26).Select(i => i == 3 ? "Green apples are nice.|Зелёные яблоки хороши."
                    : string.Format("Hello, friend number {0}.|Привет, друг номер {0}.", i))));
            // The using block closes this connection before MainForm opens the same file.
            using (var db = new Player.model.UserDb(Const.PathSqlite, "on"))
            {
                var s = new Player.model.Settings(db);
                s.DIR = dir;
                s.STUDY = studies;
            }
            // The constructor reads the DIR and STUDY stored above and opens those courses.
            form = new MainForm();
            // Single throws unless exactly one DocText is listening.
            doc = MainForm.events.list.OfType<DocText>().Single();
            // Appended last, so Spy is reached after DocText and the panels before it.
            MainForm.events.list.Add(spy);
        }

        public void Dispose()
        {
            // form is null if Open failed before the form was made.
            if (form != null) Env.Close(form);
            Directory.Delete(dir, true);
        }

        object Call(string name, params object[] args)
        {
            // Any exception from the handler arrives wrapped in a TargetInvocationException.
            return typeof(DocText).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(doc, args);
        }

        ToolStripMenuItem Item(string name) { return Env.Field<ToolStripMenuItem>(doc, name); }

        List<int> Shown { get { return Env.Field<List<int>>(doc, "visible_gids"); } }

        int[] Checked
        {
            // 32 is Sample's 6 records plus Two's 26.
            get { return Enumerable.Range(1, 32).Where(g => model.recsGlobal.Checked(model.recsGlobal.GetRec(g))).ToArray(); }
        }

        /// <summary>
        /// The rows the filter shows, after 'Отметить показанные' checked exactly them.
        /// </summary>
        int[] ShowAndCheck(string item)
        {
            // A null item keeps the current filter, which is used after a change in word status to
            // re-read the same filter.
            if (item != null) Call("smiShow_Click", Item(item), null);
            Call("smiCheckedVisible_Click", null, null);
            Assert.Equal(Shown, Checked);
            // Sample's gids 1 to 6 equal its own record numbers, so the checked gids up to 6 are
            // compared directly with its stored selection.
            Assert.Equal(Checked.Where(g => g <= 6).ToArray(), model.StydyProps[model.studies["Sample"]].chosen.sel.ToArray());
            return Shown.ToArray();
        }

        [Fact]
        public void Filters_ShowTheirRows_CheckShownChecksJustThem()
        {
            Open("Sample,Two");
            // With two courses open, the quick-range menu is disabled and empty; FastSel_OneCourse
            // shows it filled for one course.
            Assert.False(Env.Field<ToolStripDropDownButton>(doc, "smiFast").Enabled);
            Assert.Empty(Env.Field<ToolStripDropDownButton>(doc, "smiFast").DropDownItems);

            Assert.Equal(Enumerable.Range(1, 32), ShowAndCheck("smiShowAll"));
            // No word is marked for learning yet, so this filter shows nothing and so checks
            // nothing.
            Assert.Empty(ShowAndCheck("smiShowLearnWords"));
            model.abc.AddAbcStatus("apple", "unknown");
            // Marking "apple" unknown makes the same filter show gid 4 (Sample's "apples" phrase)
            // and gid 9 (Two's row 3).
            Assert.Equal(new[] { 4, 9 }, ShowAndCheck(null));
            Call("smiLearnNeutral_Click", Item("smiLearnNeutral"), null);
            Assert.True(model.settings.LEARN_NEUTRAL);
            Assert.Contains("learn", spy.got);
            // Once neutral words count as learn words, all 32 rows are shown, and Spy has heard
            // the learn change.
            Assert.Equal(Enumerable.Range(1, 32), ShowAndCheck(null));

            doc.WBCheck(5, false);
            // With gid 5 unchecked, the checked-only filter shows the other 31.
            Assert.Equal(Enumerable.Range(1, 32).Where(g => g != 5), ShowAndCheck("smiShowChecked"));

            model.abc.QuickFWordAdd("time");
            // Adding a quick word switches the filter to SelWords and moves the menu check to the
            // quick-words item.
            Assert.Equal("SelWords", model.settings.TEXT_SHOW);
            Assert.True(Item("smiShowQuickWords").Checked && !Item("smiShowChecked").Checked);
            // Only gid 5, Sample's "We don't have time.", holds "time".
            Assert.Equal(new[] { 5 }, ShowAndCheck(null));
            // The previous step left only gid 5 checked, so the checked-only filter also gives 5.
            Assert.Equal(new[] { 5 }, ShowAndCheck("smiShowChecked"));
        }

        [Fact]
        public void FastSel_OneCourse_ChecksTheChosenRange()
        {
            Open("Two");
            var fast = Env.Field<ToolStripDropDownButton>(doc, "smiFast");
            Assert.True(fast.Enabled);
            // Besides the whole range, ranges are offered in groups of 10, 20 and 50.
            Assert.Equal(new[] { "1 - 26", "по 10", "по 20", "по 50" }, fast.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            var by10 = (ToolStripMenuItem)fast.DropDownItems[1];
            // 26 rows in groups of 10 give two full groups and a last group of 6.
            Assert.Equal(new[] { "1 - 10", "11 - 20", "21 - 26" }, by10.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            Assert.Equal(new[] { "1 - 26" }, ((ToolStripMenuItem)fast.DropDownItems[3]).DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));

            // The second item of the groups of 10 checks rows 11 to 20; with one course, gids
            // equal the row numbers.
            Call("smiFast_Click", by10.DropDownItems[1], null);
            Assert.Equal(Enumerable.Range(11, 10), Enumerable.Range(1, 26).Where(g => model.recsGlobal.Checked(model.recsGlobal.GetRec(g))));
            Assert.Equal(Enumerable.Range(11, 10), model.StydyProps[model.study].chosen.sel);
            Call("smiShow_Click", Item("smiShowChecked"), null);
            Assert.Equal(Enumerable.Range(11, 10), Shown);
        }

        [Fact]
        public void PageCalls_CheckEverywhere_PlayReachesPanels()
        {
            Open("Sample,Two");
            var two = model.studies["Two"];
            // Gid 9 is Two's third row (list index 2), after Sample's six.
            doc.WBCheck(9, false);
            Assert.False(model.recsGlobal.Checked(two.recs.list[2]));
            // The selection stores Two's own row number 3, not gid 9.
            Assert.DoesNotContain(3, model.StydyProps[two].chosen.sel);
            doc.WBCheck(9, true);
            Assert.True(model.recsGlobal.Checked(two.recs.list[2]));
            // Each WBCheck reaches Spy exactly once, with the new state.
            Assert.Equal(new[] { "checked Green apples are nice. False", "checked Green apples are nice. True" }, spy.got);

            spy.got.Clear();
            // Gid 2 is Sample's second record; playing it starts its text media, sets the current
            // record, and tells the listeners "played" before "started".
            doc.WBPlay(2);
            Assert.True(model.studies["Sample"].media.IsPlay(FileType.TEXT));
            Assert.Same(model.recsGlobal.GetRec(2), MainForm.events.rec);
            Assert.Equal(new[] { "played How are you today?", "started How are you today?" }, spy.got);
        }

        [Fact]
        public void HighlightSettings_ChangeEnglishCells()
        {
            Open("Sample,Two");
            var sample = model.studies["Sample"];
            // The rendered HTML of Sample's rows, with both flag arguments false.
            Func<string> html = () => (string)Call("html_rec", sample, false, false);
            // Before any highlight setting is on, no bold or italic tags appear.
            Assert.DoesNotContain("<b ", html());
            Assert.DoesNotContain("<i ", html());

            model.abc.AddAbcStatus("apple", "unknown");
            model.abc.QuickFWordAdd("time");
            Call("smiShow_Click", Item("smiShowAll"), null);
            // Highlighting absent words italicises "weather" but bolds nothing.
            Call("smi_Click", Item("smiHLAbsentWords"), null);
            Assert.Contains("The <i >weather</i> is nice.", html());
            Assert.DoesNotContain("<b ", html());

            // Highlighting learn words bolds both the word marked unknown and the quick word.
            Call("smi_Click", Item("smiHLLearnWords"), null);
            Assert.Contains("She likes green <b >apples</b>.", html());
            Assert.Contains("We don't have <b >time</b>.", html());
            // A second click on the absent-word item turns it off, while learn-word highlighting
            // stays on.
            Call("smi_Click", Item("smiHLAbsentWords"), null);
            Assert.DoesNotContain("<i ", html());
            Assert.True(Item("smiHLLearnWords").Checked && model.settings.HL_LEARN && !model.settings.HL_ABSENT);
        }
    }
}
