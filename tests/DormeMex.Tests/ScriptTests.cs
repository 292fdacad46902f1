/*
 * Checks that script options edited through the property grid are saved with the project, and that
 * a named preset saved in one project can be loaded into another, newly made MainForm.
 */
using System.IO;
using System.Windows.Forms;
using DormeMex.Models;
using Xunit;

namespace DormeMex.Tests
{
	public class ScriptTests
	{
		/// <summary>
		/// Returns the object that the script grid shows; setting its properties edits the options
		/// directly, without going through the grid.
		/// </summary>
		private static ScriptOptions Shown(MainForm form)
		{
			return (ScriptOptions)((PropertyGrid)form.Controls.Find("scriptPropertyGrid", true)[0]).SelectedObject;
		}

		[Fact]
		public void ScriptOptionsEditedInTheGridAreKeptInTheProjectFile()
		{
			string location = TestSupport.NewFolder();
			var form = new MainForm();
			form.CreateProject("Script", location);
			Shown(form).Width = 800;
			Shown(form).Loop = "false";
			form.SaveProject();

			var reopened = new MainForm();
			reopened.OpenProject(Path.Combine(location, "Script", "Script.vps"));

			Assert.Equal(800, Shown(reopened).Width);
			Assert.Equal("false", Shown(reopened).Loop);
		}

		[Fact]
		public void PresetSavedFromOneProjectLoadsIntoAnotherAfterARestart()
		{
			var first = new MainForm();
			first.CreateProject("First", TestSupport.NewFolder());
			first.Controls.Find("presetNameTextBox", true)[0].Text = "wide";
			Shown(first).Width = 700;
			TestSupport.Click(first.Controls.Find("savePresetButton", true)[0]);
			Shown(first).Width = 800;
			Shown(first).Loop = "false";
			// Saving again under the same name replaces the preset, so it keeps 800 and false, and
			// the later 900 is never saved.
			TestSupport.Click(first.Controls.Find("savePresetButton", true)[0]);
			Shown(first).Width = 900;

			var second = new MainForm();
			second.CreateProject("Second", TestSupport.NewFolder());
			var presets = (ListBox)second.Controls.Find("presetsListBox", true)[0];
			Assert.Single(presets.Items);
			// Selecting the preset loads it into the project's own options object, which the grid
			// still shows.
			presets.SelectedItem = "wide";

			Assert.Equal(800, second.Project.ScriptDetails.Width);
			Assert.Equal("false", Shown(second).Loop);
			Assert.Same(second.Project.ScriptDetails, Shown(second));
		}
	}
}
