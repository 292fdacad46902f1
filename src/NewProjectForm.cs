/*
 * Start-up dialog that lets the user create a new project or open an existing one, and hands both
 * actions to the owning MainForm. The constructor sets up the default projects folder, picks the
 * first unused default project name, and adds a clickable label for each recent project read from
 * settings. Closing this form also closes MainForm unless the form is closed through
 * PerformClosing, which clears closeOwner first. Escape and the close icon lead to PerformClosing
 * only when the form was built with allowClose set to true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DormeMex.Controls;

namespace DormeMex
{
	public partial class NewProjectForm : Form
	{
		private MainForm MainForm { get; set; }
		/// <summary>
		/// Set from the constructor's allowClose argument; decides whether Escape may close the
		/// form.
		/// </summary>
		private bool allowCloseForm = true;
		/// <summary>
		/// While true, closing this form by any route also closes MainForm.
		/// </summary>
		private bool closeOwner = true;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parentForm">The owning MainForm.</param>
		/// <param name="allowClose">True if the form may be closed without choosing a project.</param>
		public NewProjectForm(MainForm parentForm, bool allowClose = false)
		{
			InitializeComponent();
			// The Personal special folder plus Constants.DefaultProjectFolderName; the folder
			// dialog, the file dialog and the location box all start here.
			string projectsFolder = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.Personal), Constants.DefaultProjectFolderName);
			folderBrowserDialog1.SelectedPath = projectsFolder;
			openFileDialog1.InitialDirectory = projectsFolder;
			openFileDialog1.Filter = string.Format("Project files |*.{0}", Constants.ProjectExtension);
			LocationTextBox.Text = projectsFolder;
			// Probes projectsFolder\<name><i>\<name><i>.<ext> for i = 1, 2, and so on, and takes
			// the first i whose file is missing. If only the first one exists, the name box gets
			// the default name followed by 2. Only the project file is checked, not its folder.
			int i = 1;
			while (true)
			{
				if (!File.Exists(string.Format("{0}\\{1}{3}\\{1}{3}.{2}", projectsFolder, Constants.DefaultNewProjectName, Constants.ProjectExtension, i.ToString())))
				{
					this.ProjectNameTextBox.Text = string.Format("{0}{1}", Constants.DefaultNewProjectName, i.ToString());
					break;
				}
				i++;
			}

			var lastOpenedProjects = Properties.Settings.Default.LastOpenedProjects;

			if (lastOpenedProjects != null && lastOpenedProjects.Count > 0)
			{
				this.recentProjectsLabel.Visible = true;
				// Each settings entry holds "name|path". At most Constants.RecentProjectsLimit
				// entries are shown, each as a clone of the hidden template label.
				for (int a = 0; a < lastOpenedProjects.Count && a < Constants.RecentProjectsLimit; a++)
				{
					var arguments = lastOpenedProjects[a].Split('|');
					var projectName = arguments[0];
					var projectPath = arguments[1];

					RecentOpenedProjectLabelControl newLabelControl = recentProjectsLabel.Clone();
					newLabelControl.Text = string.Format("{0}.{1}", projectName, Constants.ProjectExtension);
					newLabelControl.ProjectName = projectName;
					newLabelControl.ProjectPath = projectPath;
					newLabelControl.ForeColor = Color.FromKnownColor(KnownColor.ControlDarkDark);
					this.toolTip1.SetToolTip(newLabelControl, projectPath);
					newLabelControl.Cursor = Cursors.Hand;
					newLabelControl.Click += NewLabel_Click;

					this.openProjectPanel.Controls.Add(newLabelControl);
					// Entry a sits 22 pixels per step below the template. With the template at Y
					// 12, entry 0 lands at 34 and entry 1 at 56.
					newLabelControl.Location = new Point(recentProjectsLabel.Location.X, recentProjectsLabel.Location.Y + (22 * (a + 1)));
					newLabelControl.Visible = true;
				}
			}
			this.allowCloseForm = allowClose;
			this.closePictureBox.Visible = allowClose;
			this.MainForm = parentForm;
		}

		private void NewLabel_Click(object sender, EventArgs e)
		{
			var labelcontrol = (RecentOpenedProjectLabelControl)sender;

			// Rebuilds the file path as ProjectPath/ProjectName.ext, using a forward slash as the
			// separator.
			this.MainForm.OpenProject(string.Format("{0}/{1}.{2}", labelcontrol.ProjectPath, labelcontrol.ProjectName, Constants.ProjectExtension));
		}
		private void BrowseLocationButton_Click(object sender, EventArgs e)
		{
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				this.LocationTextBox.Text = this.folderBrowserDialog1.SelectedPath;
			}
		}

		private void CreateProjectButton_Click(object sender, EventArgs e)
		{
			// The two fields only have to be non-empty here; everything else is left to
			// MainForm.CreateProject.
			if (!string.IsNullOrEmpty(this.ProjectNameTextBox.Text) && !string.IsNullOrEmpty(this.LocationTextBox.Text))
			{
				MainForm.CreateProject(this.ProjectNameTextBox.Text, this.LocationTextBox.Text);
			}
			else
			{
				MessageBox.Show("Project name and location cannot be empty.");
			}
		}

		private void OpenProjectButton_Click(object sender, EventArgs e)
		{
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.MainForm.OpenProject(this.openFileDialog1.FileName);
			}
		}

		private void NewProjectForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Detaches itself before closing the owner, so this handler runs only once for this
			// form.
			this.FormClosed -= NewProjectForm_FormClosed;
			if (closeOwner)
				MainForm.Close();
		}

		public void PerformClosing()
		{
			// Must be cleared before Close, because the FormClosed handler reads it.
			closeOwner = false;
			this.Close();
		}

		private void openProjectRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons share a container, so checking one unchecks the other; both
			// handlers fire, and exactly one panel stays visible.
			this.openProjectPanel.Visible = this.openProjectRadioButton.Checked;
		}

		private void createProjectRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.createProjectPanel.Visible = this.createProjectRadioButton.Checked;
		}

		private void closePictureBox_Click(object sender, EventArgs e)
		{
			this.PerformClosing();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape is always consumed by returning true, even when closing is not allowed.
			if (keyData == Keys.Escape)
			{
				if (allowCloseForm)
				{
					this.PerformClosing();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
