/*
 * Drives picture editing through MainForm, checking both the shown picture and the undo history
 * that UndoRedoManager.Instance records, then tests ImageOperations on its own. Each edit test
 * builds a fresh project of 40×30 Color.Gray JPEGs with a white 10×10 square at the top left, so
 * rotations and crops can be checked by size and by where a gray pixel lands. The undo history is
 * a single shared instance that the tests read right after their own edits, and the assembly turns
 * off parallel test runs.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DormeMex.Tests
{
	public class EditTests
	{
		/// <summary>
		/// Creates a project in a new temp folder and adds one picture per name, each written into
		/// that same folder at 40×30 in Color.Gray.
		/// </summary>
		private static MainForm ProjectWithPictures(params string[] names)
		{
			string location = TestSupport.NewFolder();
			var form = new MainForm();
			form.CreateProject("Edits", location);
			form.AddPictures(names.Select(name => TestSupport.Picture(location, name, Color.Gray, 40, 30)));
			return form;
		}

		/// <summary>
		/// Sets each named NumericUpDown, searched among all nested controls, before clicking the
		/// button, so the edit reads the new values; an unknown name makes the [0] index throw
		/// IndexOutOfRangeException.
		/// </summary>
		private static void Press(MainForm form, string button, params (string name, int value)[] values)
		{
			foreach (var (name, value) in values)
			{
				((NumericUpDown)form.Controls.Find(name, true)[0]).Value = value;
			}
			TestSupport.Click(form.Controls.Find(button, true)[0]);
		}

		[Fact]
		public void EditButtonsChangeTheShownPictureAndKeepEachEditForUndo()
		{
			var form = ProjectWithPictures("a.jpg");

			Press(form, "rotateRightButton");
			// After rotating, the picture is 30×40 with the white square at x 20–29, y 0–9; this
			// crop keeps x 5–24 and y 0–24, giving 20×25.
			Press(form, "cropButton", ("cropXNumericUpDown", 5), ("cropYNumericUpDown", 0), ("cropWidthNumericUpDown", 20), ("cropHeightNumericUpDown", 25));
			Press(form, "brightnessButton", ("brightnessNumericUpDown", 40));

			Assert.Equal(new Size(20, 25), form.Picture.Size);
			// Crop point (10, 20) is rotated point (15, 20), outside the white square, so its red
			// started at Color.Gray's 128 and passes 150 only if brightened.
			Assert.True(form.Picture.GetPixel(10, 20).R > 150);
			var sequence = UndoRedoManager.Instance.GetOperationSequence();
			Assert.Equal(new[] { "RotateCWImage", "CropImage", "BrightnessImage" }, sequence.Select(o => o.OperationName));
			Assert.Equal(new object[] { new Rectangle(5, 0, 20, 25) }, sequence[1].OperationArguments);
			// The first record holds the 40×30 picture from before the rotation, the one that
			// undoing it brings back.
			Assert.Equal(new Size(40, 30), sequence[0].Image.Size);
		}

		[Fact]
		public void UndoBringsBackThePictureAndRedoDoesTheEditAgain()
		{
			var form = ProjectWithPictures("a.jpg");
			form.ApplyOperation("RotateCWImage");
			form.ApplyOperation("ResizeImage", new Size(8, 6));

			form.Undo();
			Assert.Equal(new Size(30, 40), form.Picture.Size);
			form.Undo();
			Assert.Equal(new Size(40, 30), form.Picture.Size);
			// A third undo, with nothing left to undo, leaves the picture unchanged.
			form.Undo();
			Assert.Equal(new Size(40, 30), form.Picture.Size);

			form.Redo();
			Assert.Equal(new Size(30, 40), form.Picture.Size);
			form.Redo();
			Assert.Equal(new Size(8, 6), form.Picture.Size);
			Assert.True(UndoRedoManager.Instance.IsRedoEmpty);
		}

		[Fact]
		public void UndoPastThreeEditsReadsTheOldestPicturesBackFromTempFiles()
		{
			var form = ProjectWithPictures("a.jpg");
			for (int i = 1; i <= 5; i++)
			{
				form.ApplyOperation("ResizeImage", new Size(40 + i, 30));
			}
			// Of the five edits, the two oldest keep their pictures in temp files instead of
			// memory.
			var stored = UndoRedoManager.Instance.GetOperationSequence().Take(2).ToList();
			Assert.All(stored, o => Assert.True(o.ImageStoredInTempFolder));
			string tempFile = stored[0].TempFilePath;

			for (int i = 0; i < 5; i++)
			{
				form.Undo();
			}

			Assert.Equal(new Size(40, 30), form.Picture.Size);
			// Undoing the oldest edit read its picture back and then deleted its temp file.
			Assert.False(File.Exists(tempFile));
		}

		[Fact]
		public void ApplyToAllPicturesReplaysTheEditsOnEveryPictureFile()
		{
			var form = ProjectWithPictures("a.jpg", "b.jpg");
			// Counterclockwise turns 40×30 into 30×40 and moves the white square to x 0–9, y
			// 30–39.
			form.ApplyOperation("RotateCCWImage");
			form.ApplyOperation("BrightnessImage", 100);

			form.ApplyToAllPictures();

			foreach (string path in form.Project.GetImageItemsPath())
			{
				using (Bitmap picture = Helpers.GetImageFromPath(path))
				{
					Assert.Equal(new Size(30, 40), picture.Size);
					// (20, 5) is a gray pixel, so its red of 128 passes 200 only after the
					// brightness of 100.
					Assert.True(picture.GetPixel(20, 5).R > 200);
					Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, picture.RawFormat);
				}
			}
			// Applying to all files clears the undo history, while the shown picture keeps the
			// edits.
			Assert.True(UndoRedoManager.Instance.IsUndoEmpty);
			Assert.Equal(new Size(30, 40), form.Picture.Size);
		}

		[Fact]
		public void ApplyToAllPicturesClosesItsProgressDialogWhenAPictureFails()
		{
			var form = ProjectWithPictures("a.jpg", "b.jpg");
			// Deleting the second picture's file makes the replay fail on it.
			File.Delete(form.Project.GetImageItemsPath()[1]);
			form.ApplyOperation("RotateCWImage");
			bool leftOpen = false;

			// The timer is disposed when ApplyToAllPictures returns, so it can tick only while
			// that call pumps messages; a progress dialog still open after five seconds is closed
			// so the test can end, and leftOpen records it.
			using (var timer = new Timer { Interval = 5000 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in Application.OpenForms.OfType<ProgressDialog>().ToList())
					{
						leftOpen = true;
						dialog.Close();
					}
				};
				timer.Start();
				form.ApplyToAllPictures();
			}

			Assert.False(leftOpen);
		}
	}

	public class ImageOperationsTests
	{
		private static Bitmap Filled(Color color, int width, int height)
		{
			var bitmap = new Bitmap(width, height);
			using (var graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(color);
			}
			return bitmap;
		}

		[Fact]
		public void WhiteBalanceScalesEachChannelByTheRowOfItsTemperature()
		{
			// 3000 K is the row {3000, 255, 180, 107}.
			Color pixel = new ImageOperations().WhiteBalance(Filled(Color.FromArgb(128, 128, 128), 2, 2), 3000).GetPixel(0, 0);

			// The expected values equal 128·255 divided by each channel of the row, capped at 255:
			// 128·255/255 = 128, 128·255/180 = 181.3 kept as 181, and 128·255/107 = 305 capped to
			// 255.
			Assert.Equal(new[] { 128, 181, 255 }, new[] { (int)pixel.R, pixel.G, pixel.B });
		}

		[Fact]
		public void RotationsTurnTheTopLeftCornerTheRightWay()
		{
			var source = Filled(Color.Black, 4, 2);
			source.SetPixel(0, 0, Color.White);

			Bitmap clockwise = new ImageOperations().RotateCWImage(source);
			Bitmap counterClockwise = new ImageOperations().RotateCCWImage(source);

			// The white pixel at the top left of the 4×2 source lands at the top right (1, 0)
			// after a clockwise turn and at the bottom left (0, 3) after a counterclockwise one.
			Assert.Equal(new Size(2, 4), clockwise.Size);
			Assert.Equal(255, clockwise.GetPixel(1, 0).R);
			Assert.Equal(255, counterClockwise.GetPixel(0, 3).R);
			// The source still has its white pixel, so the rotations return new bitmaps instead of
			// turning the input.
			Assert.Equal(255, source.GetPixel(0, 0).R);
		}

		[Fact]
		public void CropAndResizeGiveTheAskedSizes()
		{
			var source = Filled(Color.Black, 10, 8);

			Assert.Equal(new Size(3, 2), new ImageOperations().CropImage(source, new Rectangle(6, 5, 3, 2)).Size);
			// Resize takes the size exactly as given, widening and flattening without keeping the
			// aspect ratio.
			Assert.Equal(new Size(25, 4), new ImageOperations().ResizeImage(source, new Size(25, 4)).Size);
		}
	}
}
