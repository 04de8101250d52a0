// Stand-in for the maker's Lib.model.UserDb: the library's own tables beside the program's.
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lib.model
{
    [Table("settings")]
    public class TSetting
    {
        [Key]
        [Column("key")]
        public string f_key { get; set; }

        [Column("value")]
        public string f_value { get; set; }
    }

    [Table("log")]
    public class TLog
    {
        [Key]
        [Column("id")]
        public int id { get; set; }

        [Column("dt")]
        public DateTime f_dt { get; set; }

        [Column("text")]
        public string f_text { get; set; }
    }

    public class UserDb : CsApp.model.UserDb
    {
        public UserDb(string file, string fk) : base(file, fk)
        {
        }

        public DbSet<TSetting> SettingsRows { get; set; }
        public DbSet<TLog> Log { get; set; }

        public void LogClear()
        {
            Database.ExecuteSqlCommand("DELETE FROM log;");
        }
    }
}
