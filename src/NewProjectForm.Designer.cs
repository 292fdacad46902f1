namespace DormeMex
{
	partial class NewProjectForm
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
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.ProjectNameTextBox = new System.Windows.Forms.TextBox();
			this.LocationTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.BrowseLocationButton = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.CreateProjectButton = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.OpenProjectButton = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.createProjectRadioButton = new System.Windows.Forms.RadioButton();
			this.openProjectRadioButton = new System.Windows.Forms.RadioButton();
			this.createProjectPanel = new System.Windows.Forms.Panel();
			this.openProjectPanel = new System.Windows.Forms.Panel();
			this.closePictureBox = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.recentProjectsLabel = new DormeMex.Controls.RecentOpenedProjectLabelControl(this.components);
			this.createProjectPanel.SuspendLayout();
			this.openProjectPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Location = new System.Drawing.Point(29, 37);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(307, 1);
			this.panel1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Name:";
			// 
			// ProjectNameTextBox
			// 
			this.ProjectNameTextBox.Location = new System.Drawing.Point(58, 15);
			this.ProjectNameTextBox.Name = "ProjectNameTextBox";
			this.ProjectNameTextBox.Size = new System.Drawing.Size(245, 20);
			this.ProjectNameTextBox.TabIndex = 2;
			// 
			// LocationTextBox
			// 
			this.LocationTextBox.Location = new System.Drawing.Point(58, 56);
			this.LocationTextBox.Name = "LocationTextBox";
			this.LocationTextBox.Size = new System.Drawing.Size(176, 20);
			this.LocationTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(51, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Location:";
			// 
			// BrowseLocationButton
			// 
			this.BrowseLocationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BrowseLocationButton.Location = new System.Drawing.Point(240, 54);
			this.BrowseLocationButton.Name = "BrowseLocationButton";
			this.BrowseLocationButton.Size = new System.Drawing.Size(63, 23);
			this.BrowseLocationButton.TabIndex = 4;
			this.BrowseLocationButton.Text = "browse";
			this.BrowseLocationButton.UseVisualStyleBackColor = true;
			this.BrowseLocationButton.Click += new System.EventHandler(this.BrowseLocationButton_Click);
			// 
			// CreateProjectButton
			// 
			this.CreateProjectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CreateProjectButton.Location = new System.Drawing.Point(219, 97);
			this.CreateProjectButton.Name = "CreateProjectButton";
			this.CreateProjectButton.Size = new System.Drawing.Size(84, 23);
			this.CreateProjectButton.TabIndex = 5;
			this.CreateProjectButton.Text = "Create";
			this.CreateProjectButton.UseVisualStyleBackColor = true;
			this.CreateProjectButton.Click += new System.EventHandler(this.CreateProjectButton_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(29, 191);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(307, 1);
			this.panel2.TabIndex = 9;
			// 
			// OpenProjectButton
			// 
			this.OpenProjectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OpenProjectButton.Location = new System.Drawing.Point(219, 8);
			this.OpenProjectButton.Name = "OpenProjectButton";
			this.OpenProjectButton.Size = new System.Drawing.Size(84, 23);
			this.OpenProjectButton.TabIndex = 7;
			this.OpenProjectButton.Text = "Open";
			this.OpenProjectButton.UseVisualStyleBackColor = true;
			this.OpenProjectButton.Click += new System.EventHandler(this.OpenProjectButton_Click);
			// 
			// createProjectRadioButton
			// 
			this.createProjectRadioButton.AutoSize = true;
			this.createProjectRadioButton.Checked = true;
			this.createProjectRadioButton.Location = new System.Drawing.Point(12, 19);
			this.createProjectRadioButton.Name = "createProjectRadioButton";
			this.createProjectRadioButton.Size = new System.Drawing.Size(123, 17);
			this.createProjectRadioButton.TabIndex = 1;
			this.createProjectRadioButton.TabStop = true;
			this.createProjectRadioButton.Text = "Create a new project";
			this.createProjectRadioButton.UseVisualStyleBackColor = true;
			this.createProjectRadioButton.CheckedChanged += new System.EventHandler(this.createProjectRadioButton_CheckedChanged);
			// 
			// openProjectRadioButton
			// 
			this.openProjectRadioButton.AutoSize = true;
			this.openProjectRadioButton.Location = new System.Drawing.Point(12, 171);
			this.openProjectRadioButton.Name = "openProjectRadioButton";
			this.openProjectRadioButton.Size = new System.Drawing.Size(139, 17);
			this.openProjectRadioButton.TabIndex = 6;
			this.openProjectRadioButton.Text = "Open an existing project";
			this.openProjectRadioButton.UseVisualStyleBackColor = true;
			this.openProjectRadioButton.CheckedChanged += new System.EventHandler(this.openProjectRadioButton_CheckedChanged);
			// 
			// createProjectPanel
			// 
			this.createProjectPanel.Controls.Add(this.ProjectNameTextBox);
			this.createProjectPanel.Controls.Add(this.label2);
			this.createProjectPanel.Controls.Add(this.label3);
			this.createProjectPanel.Controls.Add(this.LocationTextBox);
			this.createProjectPanel.Controls.Add(this.BrowseLocationButton);
			this.createProjectPanel.Controls.Add(this.CreateProjectButton);
			this.createProjectPanel.Location = new System.Drawing.Point(29, 44);
			this.createProjectPanel.Name = "createProjectPanel";
			this.createProjectPanel.Size = new System.Drawing.Size(307, 124);
			this.createProjectPanel.TabIndex = 13;
			// 
			// openProjectPanel
			// 
			this.openProjectPanel.Controls.Add(this.recentProjectsLabel);
			this.openProjectPanel.Controls.Add(this.OpenProjectButton);
			this.openProjectPanel.Location = new System.Drawing.Point(29, 198);
			this.openProjectPanel.Name = "openProjectPanel";
			this.openProjectPanel.Size = new System.Drawing.Size(307, 152);
			this.openProjectPanel.TabIndex = 14;
			this.openProjectPanel.Visible = false;
			// 
			// closePictureBox
			// 
			this.closePictureBox.BackColor = System.Drawing.Color.Transparent;
			this.closePictureBox.Image = global::DormeMex.Properties.Resources.delete_icon16;
			this.closePictureBox.InitialImage = global::DormeMex.Properties.Resources.delete_icon16;
			this.closePictureBox.Location = new System.Drawing.Point(320, 3);
			this.closePictureBox.Name = "closePictureBox";
			this.closePictureBox.Size = new System.Drawing.Size(16, 16);
			this.closePictureBox.TabIndex = 15;
			this.closePictureBox.TabStop = false;
			this.closePictureBox.Visible = false;
			this.closePictureBox.Click += new System.EventHandler(this.closePictureBox_Click);
			// 
			// recentProjectsLabel
			// 
			this.recentProjectsLabel.AutoSize = true;
			this.recentProjectsLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.recentProjectsLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.recentProjectsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.recentProjectsLabel.Location = new System.Drawing.Point(4, 12);
			this.recentProjectsLabel.Name = "recentProjectsLabel";
			this.recentProjectsLabel.ProjectName = null;
			this.recentProjectsLabel.ProjectPath = null;
			this.recentProjectsLabel.Size = new System.Drawing.Size(96, 15);
			this.recentProjectsLabel.TabIndex = 20;
			this.recentProjectsLabel.Text = "Recent projects:";
			this.recentProjectsLabel.Visible = false;
			// 
			// NewProjectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 357);
			this.ControlBox = false;
			this.Controls.Add(this.closePictureBox);
			this.Controls.Add(this.openProjectPanel);
			this.Controls.Add(this.createProjectPanel);
			this.Controls.Add(this.openProjectRadioButton);
			this.Controls.Add(this.createProjectRadioButton);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewProjectForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewProjectForm_FormClosed);
			this.createProjectPanel.ResumeLayout(false);
			this.createProjectPanel.PerformLayout();
			this.openProjectPanel.ResumeLayout(false);
			this.openProjectPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox ProjectNameTextBox;
		private System.Windows.Forms.TextBox LocationTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button BrowseLocationButton;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button CreateProjectButton;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button OpenProjectButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.RadioButton createProjectRadioButton;
		private System.Windows.Forms.RadioButton openProjectRadioButton;
		private System.Windows.Forms.Panel createProjectPanel;
		private System.Windows.Forms.Panel openProjectPanel;
		private DormeMex.Controls.RecentOpenedProjectLabelControl recentProjectsLabel;
		private System.Windows.Forms.PictureBox closePictureBox;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
