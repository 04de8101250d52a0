/*
 * Keeps per-word learning state on top of the base dictionary and turns it into player output.
 * Once studies open, LoadMyAbc builds the quick-word set and one FWordInfo per fword from the user
 * database and the studies' parsed words. TranslatePlayer, Highlight and the ForLearn and Contains
 * checks read that state. AddAbcStatus and the QuickFWord methods change it in memory and in the
 * database, then raise an event. SyncMyAbc sends the saved statuses to the site and replaces the
 * local table with the reply.
 */
using System;
using System.Collections.Generic;

using Lib.model;

using System.Linq;
using Lib.study.recs;
using System.Net;
using Player.model.db;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using CsApp.view;
using Csgl.Ext;

namespace Player.model
{
public class Abc : Lib.model.Abc
{
	Model model;

	/// <summary>
	/// Keyed by fword and filled by LoadMyAbc. The indexers in ForLearnFWord, TranslatePlayer and
	/// AddAbcStatus throw for an fword missing here.
	/// </summary>
	public Dictionary<string, Player.types.FWordInfo> hdf_fword_info = new Dictionary<string, Player.types.FWordInfo>();
	public HashSet<string> hdf_qfword = new HashSet<string>();

	// ----------------------------------------------------------------

	#region init
	public Abc(Model model) : base(model)
	{
		this.model = model;
	}
	public override void StudiesOpened(HashSet<string> words)
	{
		SplashScreen.Progress1("Загрузка базового словаря", true);
		// LoadMyAbc reads hda_word_fword, so it runs only after the base step.
		base.StudiesOpened(words);
		LoadMyAbc();
		SplashScreen.Progress1("Дальше", true);
	}

	public void LoadMyAbc()
	{
		// Rebuilt on each load. Only quick entries whose f_fword is a key of hda_word_fword are
		// kept, and the set drops duplicates.
		hdf_qfword = new HashSet<string>(
			model.userDb.QuickAbc
				.Where(p => hda_word_fword.Keys.Contains(p.f_fword))
				.Select(p => p.f_fword)
				.ToList()
			);

		SplashScreen.Progress1("Загрузка своего словаря, из базы", true);
		var fword_status = model.userDb.MyAbc
			.Where(p => hda_word_fword.Values.Contains(p.f_fword))
			.ToDictionary(x => x.f_fword, y => y.f_status);
		SplashScreen.Progress1("Загрузка своего словаря, парсинг", true);
		model.studies.Values
			.ToList()
			.ForEach(study => {
				// Parsing comes before the counting loop below, which reads each study's
				// recs.hdf_fwords.
				study.ParseFWords(hda_word_fword);
				});
		SplashScreen.Progress1("Загрузка своего словаря, загрузка", true);
		// Distinct gives each fword one entry. For example, an fword found in two studies with 3
		// and 5 phrases gets cnt_studies 2 and cnt_phrases 8, and with no MyAbc row its status is
		// "neutral".
		hda_word_fword.Values.Distinct()
			.ToList()
			.ForEach(
				fword => {
					int cnt_studies = 0;
					int cnt_phrases = 0;
					model.studies.Values
						.ToList()
						.ForEach(study => {
							if (study.recs.hdf_fwords.ContainsKey(fword))
							{
								cnt_studies++;
								cnt_phrases += study.recs.hdf_fwords[fword];
							}
						});
					hdf_fword_info[fword] = new Player.types.FWordInfo(
						fword_status.GetValue(fword, "neutral"),
						cnt_studies, 
						cnt_phrases
						);
				}
			);
	}
	#endregion

	// ----------------------------------------------------------------

	public string TranslatePlayer(Text text, bool simple_text = false, bool all_abc = false)
	{
		// {0} is the word and {1} its translation. Bold marks words still to learn and plain ones
		// appear only with all_abc; simple_text swaps both for bare text joined by CRLF.
		string format_bold = "<b><span onclick='click_word(\"{0}\");'>{0}</span></b>{1}";
		string format_simple = "<span onclick='click_word(\"{0}\");'>{0}</span>{1}";
		string format_nl = "<br/>";
		
		if (simple_text)
		{
			format_bold = "{0}{1}";
			format_simple = "{0}{1}";
			format_nl = "\r\n";
		}
		string ret = "";
		try
		{
			List<string> words = text.ParseWords(false);

			ret = string.Join(format_nl,
				words
				.Where(word => hda_word_tr.ContainsKey(word))
				.Where(word => {
					// A word passes when its status is "unknown", or "neutral" with LEARN_NEUTRAL
					// set; all_abc lets every translated word through.
					var st = hdf_fword_info[hda_word_fword[word]].status;
					return (st == "unknown" || ((st == "neutral") && model.settings.LEARN_NEUTRAL)) | all_abc;
				})
				.ToList()
				.Select(word => {
					var st = hdf_fword_info[hda_word_fword[word]].status;
					if (st == "unknown" || ((st == "neutral") && model.settings.LEARN_NEUTRAL))
						return string.Format(format_bold, word, hda_word_tr[word]);
					else
						return string.Format(format_simple, word, hda_word_tr[word]);
				}));
		}
		catch(Exception e)
		{
			// Any exception, such as a word without an FWordInfo entry, replaces the whole result
			// with "error" rather than a partial list.
			ret = "error";
		}

		return ret;
	}

	// ----------------------------------------------------------------

	public bool ForLearnWord(string word)
	{
		if (word == null) return false;
		var fword = hda_word_fword.GetValue(word, null);
		if (fword == null) return false;
		return ForLearnFWord(fword);
	}

	public bool ForLearnFWord(string fword)
	{
		if (fword == null) return false;
		// A null status counts as to learn. "known" never does, "neutral" does only with
		// LEARN_NEUTRAL, and any other value does.
		var status = hdf_fword_info[fword].status;
		if (status == null) return true;

		if (status == "known") return false;
		else if ((!model.settings.LEARN_NEUTRAL) && (status == "neutral")) return false;
		else return true;
	}

	public bool ContainsLearnWords(Rec rec)
	{
		return rec.text.hdf_fwords
			.Where(fword => ForLearnFWord(fword))
			.ToList().Count > 0;
	}

	public bool ContainsQuickWords(Rec rec)
	{
		return rec.text.hdf_fwords
			.Where(fword => hdf_qfword.Contains(fword))
			.ToList().Count > 0;
	}

	// ----------------------------------------------------------------

	public void AddAbcStatus(string fword, string status)
	{
		// Memory is updated first, then the row is written and saved, and the event goes out last
		// so handlers see the new status.
		hdf_fword_info[fword].status = status;
		CMyAbc.Add(model.userDb.MyAbc, fword, status);
		model.userDb.SaveChanges();
		model.events.IFWordStatus(fword, null);
	}

	#region
	/// <summary>
	/// Wraps learn or quick words in bold when HL_LEARN is set, and words with no fword in italics
	/// when HL_ABSENT is set, matching whole words case-insensitively. For example, "Hello world"
	/// with world to learn gives "Hello &lt;b &gt;world&lt;/b&gt;".
	/// </summary>
	public string Highlight(Rec rec)
	{
		string s = rec.text.Eng;
		rec.text.words_uniq
			.ForEach(word => {
				var fword = hda_word_fword.GetValue(word, null);
				if (fword != null)
				{
					if(model.settings.HL_LEARN && (ForLearnFWord(fword) || hdf_qfword.Contains(fword)))
					{
						s = Regex.Replace(s, @"(?i)(^|\W)(" + word + @")($|\W)", @"$1<<!1> <!2>>$2</<!1>>$3", RegexOptions.IgnoreCase);
					}

				}
				else
				{
					if (model.settings.HL_ABSENT)
					{
						s = Regex.Replace(s, @"(?i)(^|\W)(" + word + @")($|\W)", @"$1<<!3> <!4>>$2</<!3>>$3", RegexOptions.IgnoreCase);
					}
				}
			});
		// Tag letters go in only after every word is replaced, so a later word such as "b" or "i"
		// cannot match inside tags already inserted.
		s = s.Replace("<!1>", "b");
		s = s.Replace("<!2>", "");
		s = s.Replace("<!3>", "i");
		s = s.Replace("<!4>", "");
		return s;
	}
	#endregion

	// ---------------------------------------------------------------

	public void QuickFWordAdd(string fword)
	{
		// The database changes first, then the set, then the event fires; QuickFWordDel undoes the
		// same three steps.
		CQuickAbc.Insert(model.userDb.QuickAbc, fword);
		hdf_qfword.Add(fword);
		model.events.IQuickFWordAdd(fword);
	}
	public void QuickFWordDel(string fword)
	{
		CQuickAbc.Delete(model.userDb.QuickAbc, fword);
		hdf_qfword.Remove(fword);
		model.events.IQuickFWordDel(fword);
	}

	public void SyncMyAbc()
	{
		GC.Collect();
		SplashScreen.Progress1("Считывание словаря", true);
		var jp = CMyAbc.GetMyAbc(Model.model.userDb.MyAbc);

		byte[] resp;
		using (var client = new WebClient())
		{
			model.SetProxy(client);
			var auth = new NameValueCollection();
			auth.Add("login", model.settings.LOGIN);
			auth.Add("pass", model.settings.PASS);
			auth.Add("data", jp);

			// Send auth data
			SplashScreen.Progress1("Отправление на сайт", true);
			// UploadValues throws on a failed request, so the local table changes only after a
			// reply arrives.
			resp = client.UploadValues(Const.UrlSiteApiSyncMyDic, "POST", auth);
		}

		// Transfer data
		using (var transaction = Model.model.userDb.Database.BeginTransaction())
		{
			// Delete and insert share the transaction, so if the insert throws before Commit, the
			// transaction is rolled back as it is disposed and the old rows stay.
			CMyAbc.DeleteAll(model.userDb.MyAbc);
			CMyAbc.InsertJsonData(model.userDb.MyAbc, resp);
			transaction.Commit();
		}
	
	}

}

}
