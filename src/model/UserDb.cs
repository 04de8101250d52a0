/*
 * Opens the player's database through the Lib.model.UserDb base. It publishes the new instance in
 * two static fields, one of which entity classes reach through userDb_base, then clears the log.
 * It adds sets for study properties, word statuses and quick words.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Csgl.Ext;
using Lib.study;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Player.model.db;
using Player.types;
using Lib.model;
using System.Data.SQLite;

namespace Player.model
{
    public class UserDb : Lib.model.UserDb
    {
        public static UserDb userDb;
        public UserDb(string FileSqlite, string ConnectionStringFK)
            : base(FileSqlite, ConnectionStringFK)
        {
            userDb = this;
            CsApp.model.UserDb.userDb = userDb;

            LogClear();
        }
        
        public DbSet<TStudyProps> StudyProps { get; set; }
        public DbSet<TMyAbc> MyAbc { get; set; }
        public DbSet<TQuickAbc> QuickAbc { get; set; }

    }
}
