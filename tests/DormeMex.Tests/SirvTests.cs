/*
 * Checks connecting MainForm to a Sirv account, showing the account's details, and the message for
 * a wrong secret. It also checks uploading a project's pictures to Spins/<project name>, with a
 * confirmation before an earlier upload is replaced. Credentials come from account.json next to
 * the test assembly, and uploads are checked through a separate S3 connector.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeMex.Sirv;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DormeMex.Tests
{
	/// <summary>
	/// These run against the Sirv stand-in in stubs/sirv, which tests/run starts.
	/// </summary>
	public class SirvTests
	{
		/// <summary>
		/// Read once from account.json in the test output folder; it holds the client ID and secret
		/// for the API and the email and secret for S3 access.
		/// </summary>
		private static readonly JObject account = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "account.json")));

		/// <summary>
		/// Points the API and S3 URL settings at local ports before any test in this class runs,
		/// since a static constructor runs before the first instance is made.
		/// </summary>
		static SirvTests()
		{
			Properties.Settings.Default["SirvApiUrl"] = "http://127.0.0.1:4440/v2";
			Properties.Settings.Default["SirvS3Url"] = "http://127.0.0.1:4441";
		}

		/// <summary>
		/// Creates a project with a JPEG and a PNG so both file types are uploaded, then connects
		/// with the account's client credentials.
		/// </summary>
		private static MainForm ConnectedProject(string name)
		{
			string location = TestSupport.NewFolder();
			var form = new MainForm();
			form.CreateProject(name, location);
			form.AddPictures(new[] { TestSupport.Picture(location, "a.jpg", Color.Red), TestSupport.Picture(location, "b.png", Color.Blue) });
			form.ConnectToSirv((string)account["clientId"], (string)account["clientSecret"]);
			return form;
		}

		/// <summary>
		/// Opens the S3 storage with the account's email and secret; callers dispose it.
		/// </summary>
		private static SirvS3Connector Storage()
		{
			return new SirvS3Connector((string)account["email"], (string)account["s3Secret"], Properties.Settings.Default.SirvS3Url);
		}

		[Fact]
		public void ConnectShowsTheUserThePlanAndTheAlias()
		{
			var form = new MainForm();
			form.Controls.Find("clientIdTextBox", true)[0].Text = (string)account["clientId"];
			form.Controls.Find("clientSecretTextBox", true)[0].Text = (string)account["clientSecret"];

			TestSupport.Click(form.Controls.Find("connectButton", true)[0]);

			// The label puts the account's name, email, plan with storage size and alias on
			// separate lines, and connecting enables upload.
			Assert.Equal("Dana Spinner\ndana@example.com\nPlan: Business, 5Gb\nAlias: dana-spins", form.Controls.Find("sirvAccountLabel", true)[0].Text);
			Assert.True(form.Controls.Find("uploadButton", true)[0].Enabled);
		}

		[Fact]
		public void AWrongSecretFindsNoAccountAndSaysSo()
		{
			var form = new MainForm();

			var texts = TestSupport.AnsweringMessageBoxes(() => form.ConnectToSirv((string)account["clientId"], "wrong"), "OK");

			Assert.Equal(new[] { "The Sirv account could not be reached. Check the client ID and secret." }, texts);
			// A failed connection leaves the upload button disabled.
			Assert.False(form.Controls.Find("uploadButton", true)[0].Enabled);
		}

		[Fact]
		public void UploadPutsEveryPictureUnderSpinsAndTheProjectName()
		{
			var form = ConnectedProject("Upload");

			var texts = TestSupport.AnsweringMessageBoxes(form.UploadToSirv, "OK");

			Assert.Equal(new[] { "2 of 2 pictures uploaded to Spins/Upload." }, texts);
			using (var storage = Storage())
			{
				// The account alias from the label is used as the bucket name.
				Assert.True(storage.CheckFileExists("dana-spins", "Spins/Upload/a.jpg"));
				Assert.True(storage.CheckFileExists("dana-spins", "Spins/Upload/b.png"));
			}
		}

		[Fact]
		public void ASecondUploadReplacesTheFirstWhenTheUserAgrees()
		{
			var form = ConnectedProject("Replace");
			TestSupport.AnsweringMessageBoxes(form.UploadToSirv, "OK");
			using (var storage = Storage())
			using (var old = new Bitmap(4, 4))
			{
				// An extra file goes into the uploaded folder, so its absence later shows that
				// replacing cleared the folder instead of only overwriting files.
				storage.PutObject(old, "dana-spins", "Spins/Replace/old.jpg");
			}

			// Yes answers the replace question and OK answers the upload summary.
			var texts = TestSupport.AnsweringMessageBoxes(form.UploadToSirv, "Yes", "OK");

			Assert.Equal(new[] { "Spins/Replace is already uploaded. Replace it?", "2 of 2 pictures uploaded to Spins/Replace." }, texts);
			using (var storage = Storage())
			{
				Assert.False(storage.CheckFileExists("dana-spins", "Spins/Replace/old.jpg"));
				Assert.True(storage.CheckFileExists("dana-spins", "Spins/Replace/a.jpg"));
			}
		}
	}
}
