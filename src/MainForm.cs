using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DormeMex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// The start dialog, or the one that "New or open project..." opened last.
		/// </summary>
		private NewProjectForm newProjectForm;

		/// <summary>
		/// The open project.
		/// </summary>
		internal ProjectStateObject Project { get; private set; }

		/// <summary>
		/// The picture shown, which every edit works on.
		/// </summary>
		internal Bitmap Picture { get; private set; }

		public MainForm()
		{
			InitializeComponent();
			newProjectForm = new NewProjectForm(this);
		}

		/// <summary>
		/// The start dialog opens with the main window and cannot be closed without a project.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			newProjectForm.ShowDialog(this);
		}

		/// <summary>
		/// Creates &lt;location&gt;\&lt;name&gt;\ with its images folder and project file, and opens it.
		/// </summary>
		public void CreateProject(string name, string location)
		{
			string projectFolder = string.Format("{0}\\{1}", location, name);
			Directory.CreateDirectory(string.Format("{0}\\{1}", projectFolder, Constants.ImagesFolderName));
			Project = new ProjectStateObject
			{
				ProjectName = name,
				ProjectLocation = projectFolder,
				ImageItemsPath = new List<string>()
			};
			SaveProject();
			ShowProject();
		}

		/// <summary>
		/// Opens the project file at the path; the project's folder is the file's folder.
		/// </summary>
		public void OpenProject(string path)
		{
			using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				Project = (ProjectStateObject)new XmlSerializer(typeof(ProjectStateObject)).Deserialize(stream);
			}
			Project.ProjectLocation = Path.GetDirectoryName(path);
			ShowProject();
		}

		internal void SaveProject()
		{
			using (var stream = new FileStream(string.Format("{0}\\{1}.{2}", Project.ProjectLocation, Project.ProjectName, Constants.ProjectExtension), FileMode.Create))
			{
				new XmlSerializer(typeof(ProjectStateObject)).Serialize(stream, Project);
			}
		}

		/// <summary>
		/// Puts the open project at the head of the recent projects, shows it and closes the
		/// project dialog.
		/// </summary>
		private void ShowProject()
		{
			string entry = string.Format("{0}|{1}", Project.ProjectName, Project.ProjectLocation);
			StringCollection recent = Properties.Settings.Default.LastOpenedProjects ?? new StringCollection();
			recent.Remove(entry);
			recent.Insert(0, entry);
			while (recent.Count > Constants.RecentProjectsLimit)
			{
				recent.RemoveAt(recent.Count - 1);
			}
			Properties.Settings.Default.LastOpenedProjects = recent;
			Properties.Settings.Default.Save();

			Text = string.Format("{0} - DormeMex", Project.ProjectName);
			ShowPictureList();
			newProjectForm.PerformClosing();
		}

		/// <summary>
		/// Copies the files into the project's images folder and adds them to the project.
		/// </summary>
		internal void AddPictures(IEnumerable<string> files)
		{
			string imagesFolder = string.Format("{0}\\{1}", Project.ProjectLocation, Constants.ImagesFolderName);
			foreach (string file in files)
			{
				string target = Path.Combine(imagesFolder, Path.GetFileName(file));
				File.Copy(file, target, true);
				if (!Project.ImageItemsPath.Contains(target))
				{
					Project.ImageItemsPath.Add(target);
					Project.ImageCounter++;
				}
			}
			ShowPictureList();
		}

		private void ShowPictureList()
		{
			imagesListBox.Items.Clear();
			foreach (string path in Project.ImageItemsPath)
			{
				imagesListBox.Items.Add(Path.GetFileName(path));
			}
			if (imagesListBox.Items.Count > 0)
			{
				imagesListBox.SelectedIndex = 0;
			}
			else
			{
				ShowPicture(null);
			}
		}

		/// <summary>
		/// Shows the picture and releases the one shown before.
		/// </summary>
		private void ShowPicture(Bitmap picture)
		{
			Bitmap shown = Picture;
			Picture = picture;
			pictureBox1.Image = picture;
			shown?.Dispose();
		}

		private void imagesListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (imagesListBox.SelectedIndex >= 0)
			{
				ShowPicture(Helpers.GetImageFromPath(Project.GetImageItemsPath()[imagesListBox.SelectedIndex]));
			}
		}

		private void newOrOpenProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			newProjectForm = new NewProjectForm(this, true);
			newProjectForm.ShowDialog(this);
		}

		private void addPicturesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (addPicturesDialog.ShowDialog(this) == DialogResult.OK)
			{
				AddPictures(addPicturesDialog.FileNames);
			}
		}

		private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveProject();
		}
	}
}
