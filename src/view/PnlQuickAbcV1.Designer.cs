namespace Player.view
{
    partial class PnlQuickAbcV1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlQuickAbcV1));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvQuick = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lvAll = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.smiAll = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lvQuick, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvAll, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 429);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lvQuick
            // 
            this.lvQuick.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lvQuick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvQuick.FullRowSelect = true;
            this.lvQuick.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvQuick.HideSelection = false;
            this.lvQuick.Location = new System.Drawing.Point(291, 3);
            this.lvQuick.Name = "lvQuick";
            this.lvQuick.Size = new System.Drawing.Size(282, 423);
            this.lvQuick.TabIndex = 4;
            this.lvQuick.UseCompatibleStateImageBehavior = false;
            this.lvQuick.View = System.Windows.Forms.View.Details;
            this.lvQuick.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvQuick_ItemSelectionChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 100;
            // 
            // lvAll
            // 
            this.lvAll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAll.FullRowSelect = true;
            this.lvAll.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAll.HideSelection = false;
            this.lvAll.Location = new System.Drawing.Point(3, 3);
            this.lvAll.Name = "lvAll";
            this.lvAll.Size = new System.Drawing.Size(282, 423);
            this.lvAll.TabIndex = 3;
            this.lvAll.UseCompatibleStateImageBehavior = false;
            this.lvAll.View = System.Windows.Forms.View.Details;
            this.lvAll.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvAll_ItemSelectionChanged);
            this.lvAll.SelectedIndexChanged += new System.EventHandler(this.lvAll_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 100;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(576, 25);
            this.toolStrip1.TabIndex = 2;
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
            // PnlQuickAbcV1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 454);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PnlQuickAbcV1";
            this.Text = "Выбранные слова V2";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListView lvQuick;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView lvAll;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton smiAll;
    }
}
