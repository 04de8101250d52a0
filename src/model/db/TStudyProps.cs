/*
 * Stores per-study properties in table study_props, linked to a study by its issn. Each row holds
 * a record count and two Selection sets, chosen and slow, kept in text columns. The Selection
 * objects are the working copies: Created fills them from the columns, and ToBase writes them back
 * before a save. A new study gets a row with a zero count and empty selections, saved at
 * construction, and Init later brings the count in line with the study's records.
 */
using System;
using System.Linq;
using Csgl.Ext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Lib.study;
using CsApp.model.db;
using CsApp.model;

namespace Player.model.db    
{
    [Table("study_props")]
    public class TStudyProps : BaseID
    {
        public override CommonDb userDb_base { get { return CsApp.model.UserDb.userDb; } }

        [Column("issn")]
        public String f_issn { get; set; }

        [Column("chosen")]
        public string f_chosen { get; set; }
        public Selection chosen = new Selection();

        [Column("slow")] 
        public string f_slow { get; set; }
        public Selection slow = new Selection();
               
        [Column("cnt")]
        public int f_cnt { get; set; }
     
        public TStudyProps() { } 

        public TStudyProps(Study study)
        {
            this.f_issn = study.info.issn;
            this.f_cnt = 0;
            this.f_chosen = "";
            this.f_slow = "";
            this.InsertSave();
        }

        public void Init(Study study)
        {
            // Runs only when the stored count differs from the study's record count. For example,
            // a new row (f_cnt 0) for a study of 5 records gets count 5 and records 1 to 5 added
            // to chosen, then is saved. A second call with 5 records does nothing.
            if (this.f_cnt != study.recs.list.Count)
            {
                this.f_cnt = study.recs.list.Count;
                Enumerable.Range(1, this.f_cnt).ToList().ForEach(x => chosen.sel.Add(x));
                // Selections must be copied into the string columns before each save (here and in
                // Model.CloseStudy), or the new values are lost.
                this.ToBase();
                this.SaveChanges();
            }
        }

        private void FromBase()
        {
            this.chosen.FromBase(f_chosen);
            this.slow.FromBase(f_slow);
        }

        public void ToBase()
        {
            this.f_chosen = this.chosen.ToBase();
            this.f_slow = this.slow.ToBase();
        }

        /// <summary>
        /// Fills chosen and slow from the text columns, so the Selection objects reflect what is
        /// stored.
        /// </summary>
        public override void Created()
        {
            this.FromBase();
        }
    }
}
