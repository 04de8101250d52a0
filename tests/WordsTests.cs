/*
 * Checks word statuses, words to learn and quick words through the phrase panel, the two
 * quick-word panels, the settings count label and the abc model's methods. Run can first make a
 * new database set to the Sample course under the program's data folder, then runs the program
 * with a body on its thread. Calling Run again without newDb reopens the same database, which is
 * how the tests check what survives a restart. Panel opens a panel from its menu item when needed,
 * Items reads item tags, and Count reads the settings count label.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Player.model.db;
using Player.view;
using Xunit;

namespace Player.Tests
{
    [Trait("db", "true")]
    public class WordsTests
    {
        /// <summary>
        /// Runs the program (with the sample course chosen on a new database), does body on its
        /// thread, then exits it.
        /// </summary>
        static void Run(System.Action<MainForm> body, bool newDb = false)
        {
            if (newDb)
            {
                Env.NewDb();
                // The course folder and name are set through a Settings on its own UserDb, which
                // is disposed before the program opens the same file.
                var db = new Player.model.UserDb(Const.PathSqlite, "on");
                var st = new Player.model.Settings(db);
                st.DIR = Path.Combine(Env.AppDir, "data", "studies");
                st.STUDY = "Sample";
                db.Dispose();
            }
            Env.RunProgram(body);
        }

        static T Panel<T>(MainForm form, string menu) where T : DockContentBase
        {
            // Clicking the menu item of an open panel closes it, as StartTests shows, so the click
            // happens only when ContainForm finds no such panel.
            if (MainForm.events.ContainForm(typeof(T)) == null) Env.Field<ToolStripMenuItem>(form, menu).PerformClick();
            return (T)MainForm.events.ContainForm(typeof(T));
        }

        static List<string> Items(ListView lv)
        {
            // Tags hold the base word, while Text may hold more; for example, the item tagged
            // apple shows apple 1/1.
            return lv.Items.Cast<ListViewItem>().Select(x => (string)x.Tag).ToList();
        }

        static string Count(MainForm form)
        {
            // A settings form is created only to read its count label and is disposed without ever
            // being shown.
            var frm = new FrmSettings(MainForm.model, form);
            var text = Env.Field<Label>(frm, "lblMyAbcCnt").Text;
            frm.Dispose();
            return text;
        }

        [Fact]
        public void PhrasePanel_StatusBoldInV1_CountedInSettings_QuickWordFromV2InV1_AfterRestart()
        {
            Run(form =>
            {
                var rec = MainForm.model.study.recs.list[3]; // She likes green apples.
                // Starting record 3 fills the phrase panel with its text and translation and lists
                // its base words sorted; the first, apple, is neutral on the new database.
                MainForm.events.IRecStartPlayed(rec);
                var pnl = (PnlPhrase)MainForm.events.ContainForm(typeof(PnlPhrase));
                var tb = Env.Field<TextBox>(pnl, "tbText");
                var lv = Env.Field<ListView>(pnl, "lvWords");
                Assert.StartsWith("She likes green apples.\r\nОна любит зелёные яблоки.", tb.Text);
                Assert.Equal(new[] { "apple", "green", "like", "she" }, Items(lv));
                Assert.Equal("Нейтрально", lv.Items[0].SubItems[1].Text);

                var v1 = Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1");
                var v1All = Env.Field<ListView>(v1, "lvAll");
                Assert.Empty(v1All.Items);

                // Marking apple with Учить from the toolbar changes its status and adds a
                // translation line for the surface form apples. It also makes apple the only word
                // in V1's list, shown in bold as apple 1/1.
                lv.Items[0].Selected = true;
                Env.Field<ToolStrip>(pnl, "toolStrip1").Items.Cast<ToolStripItem>().First(x => x.Text == "Учить").PerformClick();
                Assert.Equal("Учить", lv.Items[0].SubItems[1].Text);
                Assert.Contains("apples - яблоко", tb.Text);
                Assert.Equal(new[] { "apple" }, Items(v1All));
                Assert.True(v1All.Items[0].Font.Bold);
                Assert.Equal("apple 1/1", v1All.Items[0].Text);

                // One stored word, none known and one to learn.
                Assert.Equal("1 ( 0 / 1 )", Count(form));

                var v2All = Env.Field<ListView>(Panel<PnlQuickAbcV2>(form, "smiPnlQuickAbcV2"), "lvAll");
                // Selecting apple in V2's list makes it a quick word, which shows up in hdf_qfword
                // and in V1's quick list.
                v2All.Items[0].Selected = true;
                Assert.Equal(new[] { "apple" }, MainForm.model.abc.hdf_qfword.ToArray());
                Assert.Equal(new[] { "apple" }, Items(Env.Field<ListView>(v1, "lvQuick")));
            }, true);
            // A second run on the same database: the Учить status was stored as UNKNOWN, and the
            // quick word and V2's selection come back.
            Run(form =>
            {
                Assert.Equal(TMyAbc.UNKNOWN, MainForm.model.abc.hdf_fword_info["apple"].status);
                Assert.Equal(new[] { "apple" }, MainForm.model.abc.hdf_qfword.ToArray());
                Assert.Equal(new[] { "apple" }, Items(Env.Field<ListView>(Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1"), "lvQuick")));
                Assert.True(Env.Field<ListView>(Panel<PnlQuickAbcV2>(form, "smiPnlQuickAbcV2"), "lvAll").Items[0].Selected);
            });
        }

        [Fact]
        public void Statuses_ChangeWordsToLearn_Counts_LearnNeutral_AndReadBackAfterRestart()
        {
            Run(form =>
            {
                var abc = MainForm.model.abc;
                var recs = MainForm.model.study.recs.list;
                // Record 3 holds no word to learn until apple is UNKNOWN. ForLearnWord takes the
                // surface form apples and ForLearnFWord the base form, and a KNOWN word such as
                // green is not for learning.
                Assert.False(abc.ContainsLearnWords(recs[3]));
                abc.AddAbcStatus("apple", TMyAbc.UNKNOWN);
                abc.AddAbcStatus("green", TMyAbc.KNOWN);
                Assert.True(abc.ForLearnWord("apples"));
                Assert.False(abc.ForLearnFWord("green"));
                Assert.True(abc.ContainsLearnWords(recs[3]));
                Assert.False(abc.ContainsLearnWords(recs[0]));
                // Counts traced: apple unknown and green known give 2 ( 1 / 1 ), apple known gives
                // 2 ( 2 / 0 ), and green neutral then gives 2 ( 1 / 0 ), with the neutral word
                // counted only in the total.
                Assert.Equal("2 ( 1 / 1 )", Count(form));
                // A stored word changing status is counted at once too.
                abc.AddAbcStatus("apple", TMyAbc.KNOWN);
                Assert.Equal("2 ( 2 / 0 )", Count(form));
                abc.AddAbcStatus("green", TMyAbc.NEUTRAL);
                Assert.Equal("2 ( 1 / 0 )", Count(form));

                // 'Нераспределенные слова' makes neutral words, and only them, words to learn.
                var v1All = Env.Field<ListView>(Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1"), "lvAll");
                // V1 lists nothing while no word is to learn, since apple is known and green is
                // neutral.
                Assert.Empty(v1All.Items);
                var doc = MainForm.events.ContainForm(typeof(DocText));
                // The text panel's menu item turns LEARN_NEUTRAL on: neutral green becomes a word
                // to learn, known apple does not, and record 0 now holds one.
                Env.Field<ToolStripMenuItem>(doc, "smiLearnNeutral").PerformClick();
                Assert.True(MainForm.model.settings.LEARN_NEUTRAL);
                Assert.True(abc.ForLearnFWord("green"));
                Assert.False(abc.ForLearnFWord("apple"));
                Assert.True(abc.ContainsLearnWords(recs[0]));
                // Base forms only, with the courses and phrases holding them.
                Assert.Equal(19, v1All.Items.Count);
                // For example, the surface form am is not an item while its base be is, shown as
                // be 1/3.
                Assert.DoesNotContain("am", Items(v1All));
                Assert.Contains("be 1/3", v1All.Items.Cast<ListViewItem>().Select(x => x.Text));
                // A second click turns the setting off, and V1 empties again.
                Env.Field<ToolStripMenuItem>(doc, "smiLearnNeutral").PerformClick();
                Assert.False(abc.ForLearnFWord("green"));
                Assert.Empty(v1All.Items);
            }, true);
            Run(form =>
            {
                var info = MainForm.model.abc.hdf_fword_info;
                // After the restart, apple keeps KNOWN and green NEUTRAL, and she, which was never
                // given a status, reads NEUTRAL. LEARN_NEUTRAL stays off after the second click.
                Assert.Equal(new[] { TMyAbc.KNOWN, TMyAbc.NEUTRAL, TMyAbc.NEUTRAL }, new[] { info["apple"].status, info["green"].status, info["she"].status });
                Assert.False(MainForm.model.settings.LEARN_NEUTRAL);
            });
        }

        [Fact]
        public void TranslatePlayer_Highlight_AndAWordTheDictionaryLacks()
        {
            Run(form =>
            {
                var abc = MainForm.model.abc;
                var st = MainForm.model.settings;
                var rec = MainForm.model.study.recs.list[5]; // The weather is nice.
                abc.AddAbcStatus("nice", TMyAbc.UNKNOWN);
                abc.AddAbcStatus("the", TMyAbc.KNOWN);
                // The record's base words are be, nice and the. Weather has no dictionary entry,
                // so it is never for learning.
                Assert.Equal(new[] { "be", "nice", "the" }, rec.text.hdf_fwords.OrderBy(x => x));
                Assert.False(abc.hda_word_fword.ContainsKey("weather"));
                Assert.False(abc.ForLearnWord("weather"));

                // With the second argument true, the translation is plain text. By default only
                // words to learn (nice) are listed, while the third argument true adds the other
                // words in phrase order, even the known the, and translates is under its base be.
                Assert.Equal("nice - хороший, приятный", abc.TranslatePlayer(rec.text, true));
                Assert.Equal("the - определённый артикль\r\nis - быть\r\nnice - хороший, приятный", abc.TranslatePlayer(rec.text, true, true));
                // Without the second argument the output is HTML: each word is a span calling
                // click_word with that word, and words to learn are in bold.
                Assert.Equal("<b><span onclick='click_word(\"nice\");'>nice</span></b> - хороший, приятный", abc.TranslatePlayer(rec.text));
                Assert.StartsWith("<span onclick='click_word(\"the\");'>the</span> - определённый артикль<br/><span", abc.TranslatePlayer(rec.text, false, true));

                // Highlight leaves the text as is until a setting is on. HL_LEARN bolds words to
                // learn and HL_ABSENT italicizes words missing from the dictionary, each
                // independently of the other.
                Assert.Equal("The weather is nice.", abc.Highlight(rec));
                st.HL_LEARN = true;
                Assert.Equal("The weather is <b >nice</b>.", abc.Highlight(rec));
                st.HL_ABSENT = true;
                Assert.Equal("The <i >weather</i> is <b >nice</b>.", abc.Highlight(rec));
                st.HL_LEARN = false;
                Assert.Equal("The <i >weather</i> is nice.", abc.Highlight(rec));
            }, true);
        }

        [Fact]
        public void QuickWords_ThroughV1AndV2_StayInStepWithTheTable()
        {
            Run(form =>
            {
                var abc = MainForm.model.abc;
                abc.AddAbcStatus("apple", TMyAbc.UNKNOWN);
                abc.AddAbcStatus("green", TMyAbc.UNKNOWN);
                var v1 = Panel<PnlQuickAbcV1>(form, "smiPnlQuickAbcV1");
                var v1All = Env.Field<ListView>(v1, "lvAll");
                var v1Quick = Env.Field<ListView>(v1, "lvQuick");
                var v2All = Env.Field<ListView>(Panel<PnlQuickAbcV2>(form, "smiPnlQuickAbcV2"), "lvAll");
                // Check compares five views of the quick words: the model's set, the QuickAbc
                // table, V1's quick list, V2's selected items, and V1's full list, which must hold
                // none of them.
                System.Action<string[]> check = words =>
                {
                    Assert.Equal(words, abc.hdf_qfword.OrderBy(x => x));
                    Assert.Equal(words, MainForm.model.userDb.QuickAbc.Select(x => x.f_fword).OrderBy(x => x).ToArray());
                    Assert.Equal(words, Items(v1Quick).OrderBy(x => x));
                    Assert.Equal(words, v2All.Items.Cast<ListViewItem>().Where(x => x.Selected).Select(x => (string)x.Tag).OrderBy(x => x));
                    Assert.Empty(Items(v1All).Intersect(words));
                };
                check(new string[0]);
                // Selecting an item in V1's full list makes it a quick word and moves it out of
                // that list; it also switches TEXT_SHOW to the selected-words mode.
                v1All.Items[0].Selected = true;
                check(new[] { "apple" });
                Assert.Equal(Player.model.Settings.TEXT_SHOW_SEL_WORDS, MainForm.model.settings.TEXT_SHOW);
                // Item 1 of V2's list is green here, as the following check shows.
                v2All.Items[1].Selected = true;
                check(new[] { "apple", "green" });
                // Refilling V2 keeps its selection, and so the quick words.
                MainForm.events.ILearnChanged();
                check(new[] { "apple", "green" });
                // Selecting apple, item 0 of V1's quick list, removes it from the quick words, and
                // clearing green's selection in V2 then removes the last one.
                v1Quick.Items[0].Selected = true;
                check(new[] { "green" });
                v2All.Items[1].Selected = false;
                check(new string[0]);
            }, true);
        }
    }
}
