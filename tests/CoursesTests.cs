/*
 * Tests the course chooser of the running program. Each test starts from a fresh database and a
 * temp folder holding A (a copy of the sample course), B (three phrases written here) and Empty
 * (no course file). Start runs the program through Env.RunProgram and hands the live main form to
 * the test. Choose works the modal chooser dialog from a timer set up before the menu click,
 * because that click blocks until the dialog closes. The restart test relies on what the first run
 * stored in the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Player.view;
using Xunit;

namespace Player.Tests
{
    /// <summary>
    /// File > Выбрать занятие on the real main form: courses A (the sample), B (three phrases)
    /// and Empty (no course) in one folder.
    /// </summary>
    [Trait("db", "true")]
    public class CoursesTests : IDisposable
    {
        /// <summary>
        /// The path is fixed rather than unique, so the constructor deletes any leftover copy
        /// before building it again.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "player-courses-tests");
        /// <summary>
        /// Set by Start on the program's thread, then read by Choose and the assertions.
        /// </summary>
        MainForm form;

        public CoursesTests()
        {
            // A fresh database comes first, so stored DIR and STUDY values from another test do
            // not open other courses.
            Env.NewDb();
            // File.Copy below does not overwrite, so a folder left from an earlier run would make
            // it throw or add courses.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // Empty gets no study.txt, so checking it yields the error dialog the third test waits
            // for.
            Directory.CreateDirectory(Path.Combine(dir, "Empty"));
            Directory.CreateDirectory(Path.Combine(dir, "A"));
            foreach (var f in Directory.GetFiles(Path.Combine(Env.AppDir, "data", "studies", "Sample")))
                File.Copy(f, Path.Combine(dir, "A", Path.GetFileName(f)));
            Directory.CreateDirectory(Path.Combine(dir, "B"));
            // Two header lines, then three phrase rows split by '|', the last with an empty
            // speaker; after A's six phrases, these three become gids 7 to 9.
            File.WriteAllLines(Path.Combine(dir, "B", "study.txt"), new[] { "name=Второе занятие", "issn=TEST-B",
                "One.|Один.|Tom|0,10|0,10", "Two.|Два.|Ann|10,10|10,10", "Three.|Три.||20,10|20,10" });
        }

        public void Dispose()
        {
            // Deletes recursively, including the course files copied in.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// One start of the program: act, then Exit.
        /// </summary>
        void Start(Action<Player.model.Model> act)
        {
            // RunProgram invokes this body on the program's thread and calls Exit afterwards,
            // unless the program is already closing.
            Env.RunProgram(f =>
            {
                form = f;
                act(MainForm.model);
            });
        }

        /// <summary>
        /// Runs act on the first open form that match finds, from a timer of the modal loop.
        /// </summary>
        static void OnShown(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks from whichever message loop is running, so it also fires
            // inside the modal loop of the dialog it looks for.
            var t = new System.Windows.Forms.Timer() { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Visible is required, so a form already listed in OpenForms but not yet shown is
                // left alone.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => match(x) && x.Visible);
                if (f == null) return;
                // The timer is disposed before act runs, so a tick during act's own modal work
                // cannot run act a second time.
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        /// <summary>
        /// File > Выбрать занятие: the folder, the names checked, OK (or Cancel); gives the names
        /// the dialog showed checked when it opened.
        /// </summary>
        string[] Choose(bool ok, params string[] names)
        {
            // Stays null if the dialog never opened.
            string[] shown = null;
            OnShown(f => f is FrmStudies, f =>
            {
                var clb = Env.Field<CheckedListBox>(f, "clbStudies");
                // Read before the checks are changed, so the result shows the state the dialog
                // opened with.
                shown = clb.CheckedItems.Cast<string>().ToArray();
                Env.Field<TextBox>(f, "tbDir").Text = dir;
                // Each item ends up checked exactly when its name is in names; every other item is
                // unchecked.
                for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, names.Contains(clb.Items[i]));
                ((Button)(ok ? f.AcceptButton : f.CancelButton)).PerformClick();
            });
            // Opens the modal dialog, and returns only after the timer has pressed OK or Cancel,
            // so shown is filled by then.
            Env.Field<ToolStripMenuItem>(form, "smiStudies").PerformClick();
            return shown;
        }

        [Fact]
        public void TwoCourses_NumberedInOrderAllChecked_DialogShowsThem_CancelKeepsThem()
        {
            Start(m =>
            {
                // With two courses the title gives their count, and STUDY lists the names
                // comma-joined.
                Choose(true, "A", "B");
                Assert.Equal("2 занятий", form.Text);
                Assert.Equal(dir, m.settings.DIR);
                Assert.Equal("A,B", m.settings.STUDY);
                var recs = m.studies["A"].recs.list.Concat(m.studies["B"].recs.list).ToList();
                // Gids follow the course order: A's six records get 1 to 6, and B's three get 7 to
                // 9.
                Assert.Equal(recs, Enumerable.Range(1, 9).Select(m.recsGlobal.GetRec));
                Assert.All(recs, r => Assert.True(m.recsGlobal.Checked(r)));

                // Cancel with only B checked changes nothing, and the dialog had opened with both
                // A and B checked.
                Assert.Equal(new[] { "A", "B" }, Choose(false, "B"));
                Assert.Equal("A,B", m.settings.STUDY);
                Assert.Equal(2, m.studies.Count);
            });
        }

        [Fact]
        public void ChoiceAndChangedSelectionComeBackAfterRestart()
        {
            Start(m =>
            {
                Choose(true, "B");
                Assert.Equal("Второе занятие", form.Text);
                // The text panel's browser has no engine here (HOST.md), so it is closed first.
                Env.Field<ToolStripMenuItem>(form, "smiDocText").PerformClick();
                // With B as the only course, gid 1 is its first phrase, so this unchecks "One.".
                m.recsGlobal.CheckedChanged(1, false);
            });
            Start(m =>
            {
                // Polled rather than read once, since the title can be set after the main form
                // becomes visible.
                Assert.True(Env.Pump(() => form.Text == "Второе занятие"));
                var row = m.userDb.StudyProps.Single(x => x.f_issn == "TEST-B");
                Assert.Equal("2,3,-", row.f_chosen);
                Assert.Equal(3, row.f_cnt);
                // The restart restores the unchecked first phrase and the other two checked.
                Assert.Equal(new[] { false, true, true }, m.study.recs.list.Select(m.recsGlobal.Checked));
            });
        }

        [Fact]
        public void FolderWithoutCourse_GivesErrorAndTheOtherOpens()
        {
            Start(m =>
            {
                string title = null;
                // A second timer catches the error box and records the title as it stands while
                // the box is open.
                OnShown(f => f.GetType().Name == "MessageBoxForm", f => { title = form.Text; f.Close(); });
                Choose(true, "A", "Empty");
                Assert.Equal(Path.Combine(dir, "Empty") + " - error", title);
                Assert.Equal("Первое занятие", form.Text);
                // The failing folder is dropped and A still opens alone.
                Assert.Equal(new[] { "A" }, m.studies.Keys);
            });
        }
    }
}
