/*
 * Base for dockable panels: it gives each panel every IEvents callback as an empty default to
 * override, and shortcuts to the shared model, current study and event hub. The shortcuts are read
 * through MainForm on each access, so MainForm.model and MainForm.events must be set before a
 * panel uses them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CsApp.view;
using Lib.study.recs;
using Player.model;
using Player.types;

namespace Player.view
{
    public class DockContentBase : DockBase, IEvents
    {
        public Model model
        {
            get { return MainForm.model; }
        }

        public Lib.study.Study study
        {
            get { return model.study; }
        }

        public CenterEvents events
        {
            get { return MainForm.events; }
        }


        public DockContentBase()
        {
            InitializeComponent();
        }

        public virtual void Init()
        {
        }

        public virtual void IStudiesOpened()
        {
        }

        public virtual void IStudiesClosed()
        {
        }

        public virtual void IStudyOpenedErr(string dir)
        {
        }

        public virtual void IRecPlayed(Rec rec)
        {
        }

        public virtual void IRecStartPlayed(Rec rec)
        {
        }

        public virtual void IFWordStatus(string fword, List<Rec> list)
        {
        }

        /// <summary>
        /// Not virtual, unlike the other callbacks, so subclasses cannot override them.
        /// </summary>
        public void IPowerOn()
        {
        }

        public void IPowerOff()
        {
        }

        public virtual void IRecChecked(Rec rec, bool selected)
        {
        }

        public virtual void IQuickFWordAdd(string fword)
        {
        }

        public virtual void IQuickFWordDel(string fword)
        {
        }

        public virtual void ILearnChanged()
        {
        }

        #region Component Designer generated code	

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code fills it, so the check keeps Dispose from
            // failing; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// DockAreas allows floating and the four sides but leaves out Document, so panels cannot
        /// be docked as tabbed documents.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DockContentBase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 262);
            DockAreas =
                ((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float |
                      WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) |
                     WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) |
                    WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) |
                   WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
            Name = "DockContentBase";
            Text = "DockContentBase";
            ResumeLayout(false);
        }

        #endregion
    }
}
