/*
 * A splash window showing an image and two title labels, laid out in InitializeComponent. Dispose
 * frees the components container only when called with disposing true, then defers to the base.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Lib.study;

using Csgl.Ext;
using Lib.study.recs;

using AxWMPLib;

namespace Player.view
{
public class SplashScreen : CsApp.view.SplashScreen
{
	private PictureBox pictureBox1;
	private Label label2;
	private Label label1;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	public SplashScreen()
	{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		InitializeComponent();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The container is freed only on an explicit dispose, not from a finalizer.
		if (disposing)
		{
			if ((components != null))
			{
				components.Dispose();
			}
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
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.label2 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.SuspendLayout();
		// 
		// pictureBox1
		// 
		this.pictureBox1.Image = global::Player.Properties.Resources.ear;
		this.pictureBox1.Location = new System.Drawing.Point(183, 77);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(169, 118);
		this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.pictureBox1.TabIndex = 11;
		this.pictureBox1.TabStop = false;
		// 
		// label2
		// 
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.label2.Location = new System.Drawing.Point(196, 221);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(89, 62);
		this.label2.TabIndex = 10;
		this.label2.Text = "Плеер";
		// 
		// label1
		// 
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.label1.Location = new System.Drawing.Point(178, 29);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(174, 29);
		this.label1.TabIndex = 9;
		this.label1.Text = "Английский";
		// 
		// SplashScreen
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
		this.ClientSize = new System.Drawing.Size(534, 313);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Name = "SplashScreen";
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion
}

}
