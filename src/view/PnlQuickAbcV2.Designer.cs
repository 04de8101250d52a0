namespace Player.view
{
    partial class PnlQuickAbcV2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlQuickAbcV2));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.smiAll = new System.Windows.Forms.ToolStripButton();
            this.lvAll = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(495, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // smiAll
            // 
            this.smiAll.CheckOnClick = true;
            this.smiAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.smiAll.Image = ((System.Drawing.Image)(resources.GetObject("smiAll.Image")));
            this.smiAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smiAll.Name = "smiAll";
            this.smiAll.Size = new System.Drawing.Size(65, 22);
            this.smiAll.Text = "Все слова";
            this.smiAll.Click += new System.EventHandler(this.smiAll_Click);
            // 
            // lvAll
            // 
            this.lvAll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAll.FullRowSelect = true;
            this.lvAll.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAll.HideSelection = false;
            this.lvAll.Location = new System.Drawing.Point(0, 25);
            this.lvAll.Name = "lvAll";
            this.lvAll.Size = new System.Drawing.Size(495, 347);
            this.lvAll.TabIndex = 4;
            this.lvAll.UseCompatibleStateImageBehavior = false;
            this.lvAll.View = System.Windows.Forms.View.Details;
            this.lvAll.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvAll_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 100;
            // 
            // PnlQuickAbcV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 372);
            this.Controls.Add(this.lvAll);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PnlQuickAbcV2";
            this.Text = "Выбранные слова v2";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton smiAll;
        private System.Windows.Forms.ListView lvAll;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
