/*
 * Holds the application state: the open studies, their saved properties, the global record
 * numbering and the dictionary. CreateDB opens the user database, and Init then builds Settings
 * and Abc from it. OpenStudy loads the studies named in settings.STUDY, registers their records,
 * restores their selections and passes their words to Abc. CloseStudy saves the properties and
 * empties the collections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Lib.study;
using Lib.study.recs;
using Player.model.db;
using CsApp.view;

namespace Player.model
{

public class Model : Lib.model.Model
{
	public Abc abc;
	public UserDb userDb;
	public Settings settings;
	public Player.types.IEvents events;
	/// <summary>
	/// Set by each constructor; RecsGlobal and Abc.SyncMyAbc reach the model through it.
	/// </summary>
	public static Model model;
	public Run run;
	public RecsGlobal recsGlobal;

	public bool opened { get { return studies.Count > 0; } }
	public bool single { get { return studies.Count == 1; } }
	public Study study { get { return studies.Values.ToList().FirstOrDefault(); } }

	public Dictionary<string, Study> studies = new Dictionary<string, Study>();
	public Dictionary<Study, TStudyProps> StydyProps = new Dictionary<Study, TStudyProps>();
	public HashSet<string> h_words = new HashSet<string>();

	// ----------------------------------------------------------------

	#region init
	public Model(IntPtr wnd, Player.types.IEvents events) : base(wnd, true)
	{
		recsGlobal = new RecsGlobal(this);
		this.events = events;
		model = this;
		run = new Run(this);
		base.CreatePlayer(Const.PathAppDing);
	}

	public override void Close()
	{
		CloseStudy();
		base.Close();
	}

	public override void CreateDB(CsApp.model.UserDb _userDb)
	{
		SplashScreen.Progress1("Открытие базы", true);
		userDb = new UserDb(Const.PathSqlite, "on");
		base.CreateDB(userDb);
	}

	public override void Init()
	{
		Init(null, null);
	}

	public virtual void Init(Settings _settings, Abc _abc)
	{
		// Callers may pass their own settings or dictionary. The defaults need userDb, which
		// CreateDB sets.
		settings = _settings ?? new Settings(userDb);
		abc = _abc ?? new Abc(this);
		base.Init(settings, abc);
	}
	#endregion

	// ----------------------------------------------------------------

	#region Study
	public void OpenStudy()
	{
		if (settings.STUDY == "") return;

		studies.Clear();
		StydyProps.Clear();
		recsGlobal.Clear();

		// Names without a folder under settings.DIR are dropped. With STUDY "a,b" and only a
		// present, one study opens.
		var dir_study = settings.STUDY.Split(new char[] { ',' })
			.ToList()
			.Where(name => Directory.Exists(Path.Combine(settings.DIR, name)))
			.ToList();
		if (dir_study.Count == 0) return;

		SplashScreen.Progress1("Открытие занятий", true);
		int i = 0;
		dir_study.ForEach(name => {
			i++;
			string dir = Path.Combine(settings.DIR, name);
			SplashScreen.Progress1(string.Format("{0} из {1} ", i, dir_study.Count) + " " + name, false);
			var study = new Study(dir, new Lib.study.iface.EventsEmpty(), true, false);
			if (study.info.err)
			{
				events.IStudyOpenedErr(dir);
			}
			else
			{
				// Saved properties are matched by the study's issn, and new ones are made when no
				// row exists.
				var props = userDb.StudyProps
					.Where(x => x.f_issn == study.info.issn)
					.FirstOrDefault();
				if (props == null)
					props = new TStudyProps(study);
				props.Init(study);
				// Records get global ids before LoadFromStudyProps, which turns saved selections
				// into those ids. A name listed twice makes Add throw.
				studies.Add(name, study);
				StydyProps.Add(study, props);
				study.recs.list.ForEach(rec => recsGlobal.Add(rec));
				model.recsGlobal.LoadFromStudyProps(study);
			}
		});

		SplashScreen.Progress1("Открытие занятий, парсинг", true);
		studies.Values
			.ToList()
			.ForEach(study => {
				study.recs.ha_words
					.ToList()
					.ForEach(word => {
						h_words.Add(word);
					});
			});
		// Abc is told only after every study is in, because its load walks every study.
		abc.StudiesOpened(h_words);
		events.IStudiesOpened();
	}

	public List<string> studies_order
	{
		get
		{
			var ret = studies.Keys.ToList();
			ret.Sort();
			return ret;
		}
	}

	public void CloseStudy()
	{
		if (!opened) return;

		studies.Values
			.ToList()
			.ForEach(study => {
				// Properties are saved before each study is closed, the selections as their strings.
				StydyProps[study].ToBase();
				StydyProps[study].SaveChanges();
				study.Close();
			});
		// The event fires before the collections are cleared.
		events.IStudiesClosed();
		studies.Clear();
		StydyProps.Clear();
		h_words.Clear();
	}
	#endregion
}

}
