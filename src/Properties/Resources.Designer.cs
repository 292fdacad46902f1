using System.Drawing;

namespace DormeMex.Properties
{
	internal static class Resources
	{
		/// <summary>
		/// The close icon's art is missing: a blank 16x16 placeholder stands in for it.
		/// </summary>
		internal static Bitmap delete_icon16
		{
			get { return new Bitmap(16, 16); }
		}
	}
}
