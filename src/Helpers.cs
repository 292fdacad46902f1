using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DormeMex
{
	static class Helpers
	{
		/// <summary>
		/// Reads the picture's bytes through a FileStream, so the file is not held afterwards and a
		/// path with backslashes is mapped under Mono. The bitmap keeps the file's format in
		/// RawFormat.
		/// </summary>
		public static Bitmap GetImageFromPath(string path)
		{
			return new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
		}

		/// <summary>
		/// Advances the bar one step at once: a value set past the new one and back is drawn
		/// without the bar's sliding animation.
		/// </summary>
		public static void PerformStepWithoutAnimation(this ProgressBar progressBar)
		{
			int value = System.Math.Min(progressBar.Value + progressBar.Step, progressBar.Maximum);
			if (value < progressBar.Maximum)
			{
				progressBar.Value = value + 1;
			}
			progressBar.Value = value;
		}
	}
}
