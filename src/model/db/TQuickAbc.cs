/*
 * Keeps a set of words in table quick_abc, one row per word with the word as key. CQuickAbc wraps
 * the DbSet: Get returns the row for a word or null, Delete removes it and reports whether it
 * existed, and Insert adds a word only if it is absent. Rows save themselves: the word constructor
 * calls InsertSave, and removal goes through DeleteSave.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Csgl.Ext;
using CsApp.model;
using CsApp.model.db;
using CsApp.view;
using Lib.model;
using System.Data.SQLite;

namespace Player.model.db    
{
    static class CQuickAbc
    {
        /// <summary>
        /// Получить элемент с id
        /// </summary>
        public static TQuickAbc Get(this DbSet<TQuickAbc> SelWord, String fword)
        {
            return SelWord.Where(x => x.f_fword == fword).FirstOrDefault();
        }


        public static bool Delete(this DbSet<TQuickAbc> SelWord, String fword)
        {
            TQuickAbc r = SelWord.Get(fword);
            if (r != null)
            {
                r.DeleteSave();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Insert("x") called twice returns true, then false, and leaves one row.
        /// </summary>
        public static bool Insert(this DbSet<TQuickAbc> SelWord, String fword)
        {
            var r = SelWord.Get(fword);
            if (r == null)
            {
                new TQuickAbc(fword);
                return true;
            }
            return false;
        }
    }    

    [Table("quick_abc")]
    public class TQuickAbc : Base
    {
        public override CommonDb userDb_base
        {
            get { return CsApp.model.UserDb.userDb; }
        }

        [Key]
        [Column("fword")]
        public String f_fword { get; set; }

        public TQuickAbc() { }
              
        public TQuickAbc(string fword)
        {
            this.f_fword = fword;
            this.InsertSave();        
        }

    }
}
