namespace DormeMex
{
	partial class MainForm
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
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newOrOpenProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addPicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.imagesListBox = new System.Windows.Forms.ListBox();
			this.addPicturesDialog = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newOrOpenProjectToolStripMenuItem,
			this.addPicturesToolStripMenuItem,
			this.saveProjectToolStripMenuItem});
			this.fileToolStripMenuItem.Text = "&File";
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			// 
			// newOrOpenProjectToolStripMenuItem
			// 
			this.newOrOpenProjectToolStripMenuItem.Text = "New or open project...";
			this.newOrOpenProjectToolStripMenuItem.Name = "newOrOpenProjectToolStripMenuItem";
			this.newOrOpenProjectToolStripMenuItem.Click += new System.EventHandler(this.newOrOpenProjectToolStripMenuItem_Click);
			// 
			// addPicturesToolStripMenuItem
			// 
			this.addPicturesToolStripMenuItem.Text = "Add pictures...";
			this.addPicturesToolStripMenuItem.Name = "addPicturesToolStripMenuItem";
			this.addPicturesToolStripMenuItem.Click += new System.EventHandler(this.addPicturesToolStripMenuItem_Click);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveProjectToolStripMenuItem.Text = "Save project";
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.Name = "pictureBox1";
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.tabControl1.Size = new System.Drawing.Size(340, 656);
			this.tabControl1.Name = "tabControl1";
			// 
			// imagesListBox
			// 
			this.imagesListBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.imagesListBox.IntegralHeight = false;
			this.imagesListBox.Size = new System.Drawing.Size(180, 656);
			this.imagesListBox.Name = "imagesListBox";
			this.imagesListBox.SelectedIndexChanged += new System.EventHandler(this.imagesListBox_SelectedIndexChanged);
			// 
			// addPicturesDialog
			// 
			this.addPicturesDialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
			this.addPicturesDialog.Multiselect = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.imagesListBox);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DormeMex";
			this.tabControl1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newOrOpenProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addPicturesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ListBox imagesListBox;
		private System.Windows.Forms.OpenFileDialog addPicturesDialog;
	}
}
