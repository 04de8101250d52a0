namespace Player.view
{
    partial class DocText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocText));
            this.wb = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.smiShow = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowLearnWords = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowChecked = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowQuickWords = new System.Windows.Forms.ToolStripMenuItem();
            this.smiView = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiHLLearnWords = new System.Windows.Forms.ToolStripMenuItem();
            this.smiHLAbsentWords = new System.Windows.Forms.ToolStripMenuItem();
            this.smiSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.изучаемыеСловаЭтоToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.незнакомыеСловаToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.smiLearnNeutral = new System.Windows.Forms.ToolStripMenuItem();
            this.smiCheckedVisible = new System.Windows.Forms.ToolStripButton();
            this.smiFast = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 25);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(683, 366);
            this.wb.TabIndex = 0;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiShow,
            this.smiView,
            this.smiSettings,
            this.smiCheckedVisible,
            this.smiFast});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(683, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // smiShow
            // 
            this.smiShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smiShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiShowAll,
            this.smiShowLearnWords,
            this.smiShowChecked,
            this.smiShowQuickWords});
            this.smiShow.Image = ((System.Drawing.Image)(resources.GetObject("smiShow.Image")));
            this.smiShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiShow.Name = "smiShow";
            this.smiShow.Size = new System.Drawing.Size(70, 22);
            this.smiShow.Text = "Показать";
            // 
            // smiShowAll
            // 
            this.smiShowAll.Name = "smiShowAll";
            this.smiShowAll.Size = new System.Drawing.Size(228, 22);
            this.smiShowAll.Tag = "All";
            this.smiShowAll.Text = "1. Все";
            this.smiShowAll.Click += new System.EventHandler(this.smiShow_Click);
            // 
            // smiShowLearnWords
            // 
            this.smiShowLearnWords.Name = "smiShowLearnWords";
            this.smiShowLearnWords.Size = new System.Drawing.Size(228, 22);
            this.smiShowLearnWords.Tag = "LearnWords";
            this.smiShowLearnWords.Text = "2. Со словами для изучения";
            this.smiShowLearnWords.Click += new System.EventHandler(this.smiShow_Click);
            // 
            // smiShowChecked
            // 
            this.smiShowChecked.Name = "smiShowChecked";
            this.smiShowChecked.Size = new System.Drawing.Size(228, 22);
            this.smiShowChecked.Tag = "Checked";
            this.smiShowChecked.Text = "3. Выделенные фразы";
            this.smiShowChecked.Click += new System.EventHandler(this.smiShow_Click);
            // 
            // smiShowQuickWords
            // 
            this.smiShowQuickWords.Name = "smiShowQuickWords";
            this.smiShowQuickWords.Size = new System.Drawing.Size(228, 22);
            this.smiShowQuickWords.Tag = "SelWords";
            this.smiShowQuickWords.Text = "4. Выбранные слова";
            this.smiShowQuickWords.Click += new System.EventHandler(this.smiShow_Click);
            // 
            // smiView
            // 
            this.smiView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiHLLearnWords,
            this.smiHLAbsentWords});
            this.smiView.Image = ((System.Drawing.Image)(resources.GetObject("smiView.Image")));
            this.smiView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiView.Name = "smiView";
            this.smiView.Size = new System.Drawing.Size(40, 22);
            this.smiView.Text = "Вид";
            // 
            // smiHLLearnWords
            // 
            this.smiHLLearnWords.Name = "smiHLLearnWords";
            this.smiHLLearnWords.Size = new System.Drawing.Size(308, 22);
            this.smiHLLearnWords.Tag = "HLLearn";
            this.smiHLLearnWords.Text = "Выделить изучаемые слова";
            this.smiHLLearnWords.Click += new System.EventHandler(this.smi_Click);
            // 
            // smiHLAbsentWords
            // 
            this.smiHLAbsentWords.Name = "smiHLAbsentWords";
            this.smiHLAbsentWords.Size = new System.Drawing.Size(308, 22);
            this.smiHLAbsentWords.Tag = "HLAbsent";
            this.smiHLAbsentWords.Text = "Выделить отсутствующие в словаре слова";
            this.smiHLAbsentWords.Click += new System.EventHandler(this.smi_Click);
            // 
            // smiSettings
            // 
            this.smiSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.изучаемыеСловаЭтоToolStripMenuItem1});
            this.smiSettings.Image = ((System.Drawing.Image)(resources.GetObject("smiSettings.Image")));
            this.smiSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiSettings.Name = "smiSettings";
            this.smiSettings.Size = new System.Drawing.Size(80, 22);
            this.smiSettings.Text = "Настройки";
            // 
            // изучаемыеСловаЭтоToolStripMenuItem1
            // 
            this.изучаемыеСловаЭтоToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.незнакомыеСловаToolStripMenuItem1,
            this.smiLearnNeutral});
            this.изучаемыеСловаЭтоToolStripMenuItem1.Name = "изучаемыеСловаЭтоToolStripMenuItem1";
            this.изучаемыеСловаЭтоToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.изучаемыеСловаЭтоToolStripMenuItem1.Text = "Изучаемые слова это";
            // 
            // незнакомыеСловаToolStripMenuItem1
            // 
            this.незнакомыеСловаToolStripMenuItem1.Checked = true;
            this.незнакомыеСловаToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.незнакомыеСловаToolStripMenuItem1.Enabled = false;
            this.незнакомыеСловаToolStripMenuItem1.Name = "незнакомыеСловаToolStripMenuItem1";
            this.незнакомыеСловаToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            this.незнакомыеСловаToolStripMenuItem1.Text = "Незнакомые слова";
            // 
            // smiLearnNeutral
            // 
            this.smiLearnNeutral.Name = "smiLearnNeutral";
            this.smiLearnNeutral.Size = new System.Drawing.Size(217, 22);
            this.smiLearnNeutral.Tag = "LearnNeutral";
            this.smiLearnNeutral.Text = "Нераспределенные слова";
            this.smiLearnNeutral.Click += new System.EventHandler(this.smiLearnNeutral_Click);
            // 
            // smiCheckedVisible
            // 
            this.smiCheckedVisible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.smiCheckedVisible.Image = global::Player.Properties.Resources.check;
            this.smiCheckedVisible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiCheckedVisible.Name = "smiCheckedVisible";
            this.smiCheckedVisible.Size = new System.Drawing.Size(23, 22);
            this.smiCheckedVisible.Text = "Отметить показанные";
            this.smiCheckedVisible.Click += new System.EventHandler(this.smiCheckedVisible_Click);
            // 
            // smiFast
            // 
            this.smiFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smiFast.Image = ((System.Drawing.Image)(resources.GetObject("smiFast.Image")));
            this.smiFast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiFast.Name = "smiFast";
            this.smiFast.Size = new System.Drawing.Size(109, 22);
            this.smiFast.Text = "Быстрый выбор";
            // 
            // DocText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 391);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocText";
            this.Text = "PnlText";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
