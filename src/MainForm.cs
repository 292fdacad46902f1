using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using AForge;
using AForge.Imaging.Filters;
using DormeMex.Models;
using DormeMex.Sirv;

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

		/// <summary>
		/// The picture chosen on the watermark page.
		/// </summary>
		private Bitmap watermark;

		/// <summary>
		/// The presets stored in the presets file.
		/// </summary>
		private List<Preset> presets = new List<Preset>();

		/// <summary>
		/// The connected Sirv user (name, e-mail and S3 secret) and the account's alias, which names
		/// its bucket.
		/// </summary>
		private Tuple<string, string, string> sirvUser;
		private string sirvAlias;

		/// <summary>
		/// The default projects folder, which holds the presets file.
		/// </summary>
		private static readonly string presetsFolder = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.Personal), Constants.DefaultProjectFolderName);
		private static readonly string presetsPath = string.Format("{0}\\{1}", presetsFolder, Constants.CustomPresetsFileName);

		public MainForm()
		{
			InitializeComponent();
			newProjectForm = new NewProjectForm(this);
			if (File.Exists(presetsPath))
			{
				using (var stream = new FileStream(presetsPath, FileMode.Open, FileAccess.Read))
				{
					presets = (List<Preset>)new XmlSerializer(typeof(List<Preset>)).Deserialize(stream);
				}
			}
			presetsListBox.Items.AddRange(presets.Select(p => p.Name).ToArray());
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
			string projectFolder = Path.GetFullPath(string.Format("{0}\\{1}", location, name));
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
			UndoRedoManager.Instance.ClearUndo();
			UndoRedoManager.Instance.ClearRedo();
			scriptPropertyGrid.SelectedObject = Project.ScriptDetails;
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

		/// <summary>
		/// Keeps the shown picture for undo, then applies the ImageOperations method to it. The
		/// arguments are the method's arguments after the picture.
		/// </summary>
		internal void ApplyOperation(string operationName, params object[] arguments)
		{
			if (Picture == null)
			{
				return;
			}
			var operation = new OperationContainer
			{
				Image = new Bitmap(Picture),
				OperationName = operationName,
				OperationArguments = arguments.ToList()
			};
			UndoRedoManager.Instance.PushUndo(operation);
			UndoRedoManager.Instance.ClearRedo();
			Bitmap picture = Picture;
			OperationManager.Instance.ApplyOperationToImage(ref picture, operation);
			ShowPicture(picture);
		}

		/// <summary>
		/// Brings back the picture before the last edit and keeps that edit for Redo.
		/// </summary>
		internal void Undo()
		{
			if (UndoRedoManager.Instance.IsUndoEmpty)
			{
				return;
			}
			OperationContainer operation = UndoRedoManager.Instance.PopUndo();
			Bitmap before = new Bitmap(operation.Image);
			UndoRedoManager.Instance.PushRedo(operation);
			ShowPicture(before);
		}

		/// <summary>
		/// Does the last undone edit again.
		/// </summary>
		internal void Redo()
		{
			if (UndoRedoManager.Instance.IsRedoEmpty)
			{
				return;
			}
			OperationContainer operation = UndoRedoManager.Instance.PopRedo();
			UndoRedoManager.Instance.PushUndo(operation);
			Bitmap picture = Picture;
			OperationManager.Instance.ApplyOperationToImage(ref picture, operation);
			ShowPicture(picture);
		}

		/// <summary>
		/// Replays the edits on every picture of the project and writes each back to its file, in
		/// its own format.
		/// </summary>
		internal void ApplyToAllPictures()
		{
			List<OperationContainer> sequence = UndoRedoManager.Instance.GetOperationSequence();
			List<string> paths = Project.GetImageItemsPath();
			new ProgressDialog((arguments, worker) =>
			{
				foreach (string path in paths)
				{
					Bitmap image = Helpers.GetImageFromPath(path);
					ImageFormat format = image.RawFormat;
					foreach (OperationContainer operation in sequence)
					{
						OperationManager.Instance.ApplyOperationToImage(ref image, operation);
					}
					using (var stream = new FileStream(path, FileMode.Create))
					{
						image.Save(stream, format);
					}
					image.Dispose();
					worker.ReportProgress(0);
				}
			}, null, paths.Count, () =>
			{
				UndoRedoManager.Instance.ClearUndo();
				UndoRedoManager.Instance.ClearRedo();
				imagesListBox_SelectedIndexChanged(this, EventArgs.Empty);
			}).ShowDialog(this);
		}

		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Undo();
		}

		private void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Redo();
		}

		private void applyToAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyToAllPictures();
		}

		private void rotateLeftButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("RotateCCWImage");
		}

		private void rotateRightButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("RotateCWImage");
		}

		private void sharpenButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("Sharpen");
		}

		private void brightnessButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("BrightnessImage", (int)brightnessNumericUpDown.Value);
		}

		private void contrastButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("ContrastImage", (int)contrastNumericUpDown.Value);
		}

		private void whiteBalanceButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("WhiteBalance", (int)whiteBalanceNumericUpDown.Value);
		}

		private void levelsButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("LevelsImage", new LevelsLinear { InRGB = new IntRange((int)levelsLowNumericUpDown.Value, (int)levelsHighNumericUpDown.Value) });
		}

		private void resizeButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("ResizeImage", new Size((int)resizeWidthNumericUpDown.Value, (int)resizeHeightNumericUpDown.Value));
		}

		private void cropButton_Click(object sender, EventArgs e)
		{
			ApplyOperation("CropImage", new Rectangle((int)cropXNumericUpDown.Value, (int)cropYNumericUpDown.Value, (int)cropWidthNumericUpDown.Value, (int)cropHeightNumericUpDown.Value));
		}

		private void watermarkFileButton_Click(object sender, EventArgs e)
		{
			if (watermarkDialog.ShowDialog(this) == DialogResult.OK)
			{
				watermark = Helpers.GetImageFromPath(watermarkDialog.FileName);
				watermarkFileLabel.Text = Path.GetFileName(watermarkDialog.FileName);
			}
		}

		private void watermarkButton_Click(object sender, EventArgs e)
		{
			if (watermark != null)
			{
				ApplyOperation("Watermark", new Rectangle((int)watermarkXNumericUpDown.Value, (int)watermarkYNumericUpDown.Value, (int)watermarkWidthNumericUpDown.Value, (int)watermarkHeightNumericUpDown.Value), watermark, (float)watermarkOpacityNumericUpDown.Value);
			}
		}

		/// <summary>
		/// Stores a copy of the project's script options as the named preset, replacing a preset
		/// of the same name, and writes the presets file.
		/// </summary>
		internal void SavePreset(string name)
		{
			presets.RemoveAll(p => p.Name == name);
			presets.Add(new Preset { Name = name, ScriptOptions = Copy(Project.ScriptDetails) });
			Directory.CreateDirectory(presetsFolder);
			using (var stream = new FileStream(presetsPath, FileMode.Create))
			{
				new XmlSerializer(typeof(List<Preset>)).Serialize(stream, presets);
			}
			presetsListBox.Items.Clear();
			presetsListBox.Items.AddRange(presets.Select(p => p.Name).ToArray());
		}

		/// <summary>
		/// A copy of the options, written and read back with XmlSerializer.
		/// </summary>
		private static ScriptOptions Copy(ScriptOptions options)
		{
			var serializer = new XmlSerializer(typeof(ScriptOptions));
			using (var stream = new MemoryStream())
			{
				serializer.Serialize(stream, options);
				stream.Position = 0;
				return (ScriptOptions)serializer.Deserialize(stream);
			}
		}

		private void savePresetButton_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(presetNameTextBox.Text))
			{
				SavePreset(presetNameTextBox.Text);
			}
		}

		/// <summary>
		/// The chosen preset's options become the project's.
		/// </summary>
		private void presetsListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (presetsListBox.SelectedIndex >= 0)
			{
				Project.ScriptDetails = Copy(presets[presetsListBox.SelectedIndex].ScriptOptions);
				scriptPropertyGrid.SelectedObject = Project.ScriptDetails;
			}
		}

		/// <summary>
		/// Reads the Sirv account of the client credentials and shows it.
		/// </summary>
		internal void ConnectToSirv(string clientId, string clientSecret)
		{
			using (var connector = new SirvConnector(clientId, clientSecret))
			{
				sirvUser = connector.GetAccountData();
				uploadButton.Enabled = sirvUser != null;
				if (sirvUser == null)
				{
					sirvAccountLabel.Text = "Not connected";
					MessageBox.Show("The Sirv account could not be reached. Check the client ID and secret.");
					return;
				}
				Tuple<string, string> plan = connector.GetBillingPlan();
				sirvAlias = connector.GetAccountAlias();
				sirvAccountLabel.Text = string.Format("{0}\n{1}\nPlan: {2}, {3}\nAlias: {4}", sirvUser.Item1, sirvUser.Item2, plan.Item1, plan.Item2, sirvAlias);
			}
		}

		/// <summary>
		/// Uploads the project's pictures to Spins/&lt;project name&gt;/ in the account's bucket,
		/// replacing an earlier upload when the user agrees.
		/// </summary>
		internal void UploadToSirv()
		{
			string folder = string.Format("{0}/{1}", Constants.SirvSpinsRootFolderName, Project.ProjectName);
			using (var connector = new SirvS3Connector(sirvUser.Item2, sirvUser.Item3, Properties.Settings.Default.SirvS3Url))
			{
				if (connector.CheckFolderExists(sirvAlias, folder))
				{
					if (MessageBox.Show(string.Format("{0} is already uploaded. Replace it?", folder), "Upload", MessageBoxButtons.YesNo) != DialogResult.Yes)
					{
						return;
					}
					connector.DeleteObject(sirvAlias, folder);
				}
				List<string> paths = Project.GetImageItemsPath();
				List<string> keys = paths.Select(p => string.Format("{0}/{1}", folder, Path.GetFileName(p))).ToList();
				new ProgressDialog((arguments, worker) =>
				{
					for (int i = 0; i < paths.Count; i++)
					{
						using (Bitmap picture = Helpers.GetImageFromPath(paths[i]))
						{
							connector.PutObject(picture, sirvAlias, keys[i]);
						}
						worker.ReportProgress(0);
					}
				}, null, paths.Count, () =>
				{
					int uploaded = keys.Count(key => connector.CheckFileExists(sirvAlias, key));
					MessageBox.Show(string.Format("{0} of {1} pictures uploaded to {2}.", uploaded, keys.Count, folder));
				}).ShowDialog(this);
			}
		}

		private void connectButton_Click(object sender, EventArgs e)
		{
			ConnectToSirv(clientIdTextBox.Text, clientSecretTextBox.Text);
		}

		private void uploadButton_Click(object sender, EventArgs e)
		{
			UploadToSirv();
		}
	}
}
