/*
 * Checks the project lifecycle as a user sees it. That covers the start dialog that showing
 * MainForm brings up, and the folder, .vps file and Images folder that CreateProject makes, along
 * with the entry it puts first in the recent-projects setting. It also covers the form's
 * empty-name message, reopening from a recent-project label, and pictures copied into the project
 * and read back after saving.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DormeMex.Controls;
using Xunit;

namespace DormeMex.Tests
{
	public class ProjectTests
	{
		[Fact]
		public void ShowingTheMainWindowOpensTheStartDialog()
		{
			var form = new MainForm();
			NewProjectForm startDialog = null;
			// The timer closes the start dialog once it appears, while the loop below pumps
			// messages for at most 50 × 100 ms, five seconds, until the dialog has been found.
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					startDialog = Application.OpenForms.OfType<NewProjectForm>().FirstOrDefault();
					startDialog?.PerformClosing();
				};
				timer.Start();
				form.Show();
				for (int i = 0; i < 50 && startDialog == null; i++)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
			}

			// The start dialog must be owned by the main window, and the main window must stay
			// visible.
			Assert.Same(form, startDialog.Owner);
			Assert.True(form.Visible);
			form.Close();
		}

		[Fact]
		public void CreateProjectMakesFolderAndFileAndListsItFirstAmongRecentProjects()
		{
			string location = TestSupport.NewFolder();
			var form = new MainForm();

			form.CreateProject("Spin1", location);

			Assert.True(File.Exists(Path.Combine(location, "Spin1", "Spin1.vps")));
			Assert.True(Directory.Exists(Path.Combine(location, "Spin1", "Images")));
			// Recent entries are stored as the project name and the project folder joined by a
			// bar.
			Assert.Equal("Spin1|" + Path.Combine(location, "Spin1"), Properties.Settings.Default.LastOpenedProjects[0]);
		}

		[Fact]
		public void CreateWithAnEmptyNameShowsTheFormsMessageAndMakesNothing()
		{
			string location = TestSupport.NewFolder();
			var dialog = new NewProjectForm(new MainForm());
			dialog.Show();
			dialog.Controls.Find("ProjectNameTextBox", true)[0].Text = "";
			dialog.Controls.Find("LocationTextBox", true)[0].Text = location;

			// The button is clicked through PerformClick so its handler runs, and the validation
			// message is answered with OK.
			var texts = TestSupport.AnsweringMessageBoxes(((Button)dialog.Controls.Find("CreateProjectButton", true)[0]).PerformClick, "OK");

			Assert.Equal(new[] { "Project name and location cannot be empty." }, texts);
			// The location folder stays empty, so no project was created.
			Assert.Empty(Directory.GetFileSystemEntries(location));
			dialog.PerformClosing();
		}

		[Fact]
		public void RecentProjectLabelOpensTheProjectWithItsPictures()
		{
			string location = TestSupport.NewFolder();
			var first = new MainForm();
			first.CreateProject("Recent", location);
			first.AddPictures(new[] { TestSupport.Picture(location, "a.jpg", Color.Red), TestSupport.Picture(location, "b.jpg", Color.Blue) });
			first.SaveProject();

			var second = new MainForm();
			var dialog = new NewProjectForm(second);
			// The dialog builds a label for each recent project; one for Recent exists because
			// CreateProject listed it.
			var label = dialog.Controls.Find("openProjectPanel", true)[0].Controls.OfType<RecentOpenedProjectLabelControl>().First(l => l.ProjectName == "Recent");
			TestSupport.Click(label);

			Assert.Equal("Recent", second.Project.ProjectName);
			// Both stored picture paths must point to files that exist.
			Assert.Equal(2, second.Project.GetImageItemsPath().Count(File.Exists));
		}

		[Fact]
		public void AddedPicturesAreCopiedShownAndSavedWithTheProject()
		{
			string location = TestSupport.NewFolder();
			string source = TestSupport.NewFolder();
			var form = new MainForm();
			form.CreateProject("Pictures", location);

			// The pictures come from a separate folder, so finding b.jpg under Images shows they
			// were copied.
			form.AddPictures(new[] { TestSupport.Picture(source, "a.jpg", Color.Red, 40, 30), TestSupport.Picture(source, "b.jpg", Color.Blue) });
			form.SaveProject();

			Assert.Equal(new Size(40, 30), form.Picture.Size);
			Assert.True(File.Exists(Path.Combine(location, "Pictures", "Images", "b.jpg")));
			var reopened = new MainForm();
			reopened.OpenProject(Path.Combine(location, "Pictures", "Pictures.vps"));
			// Reopening from the .vps file restores the picture count and the order in which the
			// pictures were added.
			Assert.Equal(2, reopened.Project.ImageCounter);
			Assert.Equal(new[] { "a.jpg", "b.jpg" }, reopened.Project.ImageItemsPath.Select(Path.GetFileName));
		}
	}
}
