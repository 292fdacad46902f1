using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DormeMex.Tests
{
	static class TestSupport
	{
		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "dormemex-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>
		/// Writes a JPEG of one colour with a white square in its top left corner.
		/// </summary>
		public static string Picture(string folder, string name, Color color, int width = 40, int height = 30)
		{
			string path = Path.Combine(folder, name);
			using (var bitmap = new Bitmap(width, height))
			using (var graphics = Graphics.FromImage(bitmap))
			using (var stream = new FileStream(path, FileMode.Create))
			{
				graphics.Clear(color);
				graphics.FillRectangle(Brushes.White, 0, 0, 10, 10);
				bitmap.Save(stream, ImageFormat.Jpeg);
			}
			return path;
		}

		/// <summary>
		/// Runs the action and answers each message box that it shows with the first of the named
		/// buttons that the box has; returns the texts of those message boxes.
		/// </summary>
		public static List<string> AnsweringMessageBoxes(Action action, params string[] buttons)
		{
			var texts = new List<string>();
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
						box.Controls.OfType<Button>().First(b => buttons.Contains(b.Text.Replace("&", ""))).PerformClick();
					}
				};
				timer.Start();
				action();
			}
			return texts;
		}

		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}
	}
}
