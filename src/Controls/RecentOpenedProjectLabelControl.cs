using System.ComponentModel;
using System.Windows.Forms;

namespace DormeMex.Controls
{
	/// <summary>
	/// A label for one recently opened project.
	/// </summary>
	public class RecentOpenedProjectLabelControl : Label
	{
		public RecentOpenedProjectLabelControl()
		{
		}

		public RecentOpenedProjectLabelControl(IContainer container)
		{
			container.Add(this);
		}

		public string ProjectName { get; set; }

		/// <summary>
		/// The folder that holds the project file.
		/// </summary>
		public string ProjectPath { get; set; }

		/// <summary>
		/// A new label with the same look, not yet placed on a form.
		/// </summary>
		public RecentOpenedProjectLabelControl Clone()
		{
			return new RecentOpenedProjectLabelControl
			{
				AutoSize = AutoSize,
				Cursor = Cursor,
				Font = Font,
				ForeColor = ForeColor,
				Size = Size,
				Text = Text,
				ProjectName = ProjectName,
				ProjectPath = ProjectPath
			};
		}
	}
}
