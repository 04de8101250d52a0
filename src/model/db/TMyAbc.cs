/*
 * Keeps the user's word list in table w_my_abc. Each row holds a word, its status (neutral, known
 * or unknown) and its creation, change and known times. CMyAbc adds extension methods on the DbSet
 * to add or restatus a word, count rows and export all rows as a JSON array. DeleteAll removes
 * every row with raw SQL, and InsertJsonData inserts the items of a JSON response, reporting
 * progress on the splash screen. A new TMyAbc row is saved by its own constructor.
 */
using System.Linq;
using System.Data.Entity;
using CsApp.view;
using Lib.model;
using Newtonsoft.Json.Linq;
using CsApp.model;

using Player.model.db;
using CsApp.model.db;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Csgl.Ext;
using System.Data.SQLite;

namespace Player.model.db
{
    static class CMyAbc
    {
        public static void Add(this DbSet<TMyAbc> MyAbc, string fword, string status)
        {
            // Find looks the word up by the primary key fword. An existing row goes through
            // Update, which changes its fields only when the status differs. An absent word is
            // created by the TMyAbc constructor, which saves it.
            TMyAbc r = MyAbc.Find(fword);
            if (r != null)
            {
                r.Update(status);
            }
            else
            {
                r = new TMyAbc(fword, status);
            }
        }

        public static int CountAll(this DbSet<TMyAbc> MyAbc)
        {
            return MyAbc.Count();
        }

        public static int CountKnown(this DbSet<TMyAbc> MyAbc)
        {
            // Counts use the exact status text. Rows with NEUTRAL or any other value fall in
            // neither CountKnown nor CountUnknown, but CountAll includes them.
            return MyAbc.Where(x => x.f_status == TMyAbc.KNOWN).Count();
        }

        public static int CountUnknown(this DbSet<TMyAbc> MyAbc)
        {
            return MyAbc.Where(x => x.f_status == TMyAbc.UNKNOWN).Count();
        }

        public static String GetMyAbc(this DbSet<TMyAbc> MyAbc)
        {
            JArray data = new JArray();
            // Loads every row with ToList, then emits one JSON object per row with keys fword,
            // status, dt_create, dt_change and dt_known. An unset dt_change or dt_known becomes a
            // JSON null.
            MyAbc.ToList().ForEach(x =>
            {
                JObject w = new JObject(
                    new JProperty("fword", x.f_fword),                       //   text    NOT NULL,
                    new JProperty("status", x.f_status),                     //   text    NOT NULL,
                    new JProperty("dt_create", x.f_dt_create),               //   text    NOT NULL,
                    new JProperty("dt_change", x.f_dt_change),               //   text,
                    new JProperty("dt_known", x.f_dt_known)                 //   text,                     
                    );
                data.Add(w);
            });
            return data.ToString();
        }

        public static void DeleteAll(this DbSet<TMyAbc> MyAbc)
        {
            SplashScreen.Progress1("Удаление старых данных", true);
            // Deletes all rows in one SQL statement through Model.model.userDb rather than through
            // this DbSet, so entities already loaded in the context are not changed by it.
            Model.model.userDb.Database.ExecuteSqlCommand("DELETE FROM w_my_abc;");
        }

        public static void InsertJsonData(this DbSet<TMyAbc> MyAbc, byte[] responsebytes)
        {
            SplashScreen.Progress1("Парсинг ответа", true);
            /*
                {
                    'status': true,
                    'data' : [
                            { 'fword':'%s', 'status':'%s', 'dt_create':'%s', 'dt_change':'%s' },
                            ...
                        ]
                }
            */
            String str = Encoding.UTF8.GetString(responsebytes);
            // If "data" is missing, the indexer yields null and jarray.Count throws. If it is not
            // an array, the cast throws.
            JObject joResponse = JObject.Parse(str);
            var jarray = (JArray)joResponse["data"];

            // One parameter array is reused. Every iteration overwrites all five slots before
            // ExecuteSqlCommand, so no value carries over from the previous word.
            SQLiteParameter[] p = new SQLiteParameter[5];
            SplashScreen.Progress1("Загрузка новых данных", true);
            int cnt_all = jarray.Count;
            // Starts at 1 and is post-incremented inside the message, so the first row shows "1/N"
            // and the last shows "N/N".
            int cnt_cur = 1;

            // Items are inserted in order of their fword text, with one INSERT statement executed
            // per item.
            jarray.ToList().OrderBy(x => (string)x["fword"]).ToList().ForEach(fword =>
            {
                p[0] = new SQLiteParameter("fword", Abc.StrParam(fword, "fword"));
                p[1] = new SQLiteParameter("status", Abc.StrParam(fword, "status"));
                p[2] = new SQLiteParameter("dt_create", Abc.StrParam(fword, "dt_create"));
                p[3] = new SQLiteParameter("dt_change", Abc.StrParam(fword, "dt_change"));
                p[4] = new SQLiteParameter("dt_known", Abc.StrParam(fword, "dt_known"));
                Model.model.userDb.Database.ExecuteSqlCommand(@"INSERT INTO w_my_abc ( fword, status, dt_create, dt_change, dt_known )
                    VALUES(@fword, @status, @dt_create, @dt_change, @dt_known);", p);
                SplashScreen.Progress2(string.Format("{0}/{1} {2}", cnt_cur++,cnt_all, (string)fword["fword"]));
            });

            SplashScreen.Progress1("Сохранение новых данных", true);

        }


    }

    [Table("w_my_abc")]
    public class TMyAbc : Base
    {
        /// <summary>
        /// These are the values of the status column. Update and the count methods compare against
        /// these exact strings.
        /// </summary>
        public const string NEUTRAL = "neutral";    //не знаю слова и не хочу знать
        public const string KNOWN = "known";        //знаю слово
        public const string UNKNOWN = "unknown";    //хочу изучать слово

        /// <summary>
        /// Entities resolve their database through the static field set by the UserDb constructor,
        /// so they use the most recently constructed UserDb.
        /// </summary>
        public override CommonDb userDb_base { get { return CsApp.model.UserDb.userDb; } }

        [Key]
        [Column("fword")]
        public string f_fword { get; set; }

        [Column("status")]
        public String f_status { get; set; }

        [Column("dt_create")]
        public DateTime f_dt_create { get; set; }

        [Column("dt_change")]
        public DateTime? f_dt_change { get; set; }

        [Column("dt_known")]
        public DateTime? f_dt_known { get; set; }

        public TMyAbc() : base() { }

        /// <summary>
        /// Constructing with a word and a status also calls InsertSave, so this constructor inserts
        /// a row rather than just building an object.
        /// </summary>
        public TMyAbc(string fword, string status) : base()
        {
            this.f_fword = fword;
            this.f_status = status;
            this.f_dt_create = DateTime.Now.TruncateToSec();
            this.InsertSave();
        }

        public void Update(string status)
        {
            if (this.f_status != status)
            {
                // Only a move from UNKNOWN to KNOWN stamps dt_known, using untruncated
                // DateTime.Now, while dt_change is cut to whole seconds. For example, unknown to
                // known sets status, dt_known and dt_change. Neutral to known, or known to
                // unknown, sets only status and dt_change. The same status changes nothing.
                if (status == TMyAbc.KNOWN && this.f_status == TMyAbc.UNKNOWN)
                {
                    this.f_dt_known = DateTime.Now;
                }
                this.f_status = status;
                this.f_dt_change = DateTime.Now.TruncateToSec();
            }

        }


    }
}
