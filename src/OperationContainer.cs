using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DormeMex
{
	public class OperationContainer
	{
		/// <summary>
		/// Image of operation. 
		/// </summary>
		private Bitmap image;
		/// <summary>
		/// Reading a stored image loads it back from the temp file and deletes the file, so later
		/// reads return the in-memory bitmap.
		/// </summary>
		public Bitmap Image
		{
			get
			{
				if (ImageStoredInTempFolder)
				{
					image = Helpers.GetImageFromPath(TempFilePath);
					GC.Collect();
					deleteImageStoredInTempFolder();
				}
				return image;
			}
			set
			{
				image = value;
			}
		}

		/// <summary>
		/// Temp file path if image is stored in temp folder.
		/// </summary>
		public string TempFilePath { get; set; }

		/// <summary>
		/// Method name of the operations.
		/// </summary>
		public string OperationName { get; set; }

		/// <summary>
		/// Arguments used to perform the operation..
		/// </summary>
		public List<object> OperationArguments { get; set; }

		/// <summary>
		/// True if image for this container is stored in temp folder.
		/// </summary>
		public bool ImageStoredInTempFolder { get { return this.image == null && !string.IsNullOrEmpty(TempFilePath) && File.Exists(TempFilePath); } }

		/// <summary>
		/// Store the image in Temp folder and release resources.
		/// </summary>
		public void StoreImageInTempFolder()
		{
			// Each call creates a new temp file. JPEG is lossy, so reloaded pixels may differ from
			// the original.
			TempFilePath = Path.GetTempFileName();
			try
			{
				image.Save(TempFilePath, ImageFormat.Jpeg);
				// The bitmap is released only after a successful save. On failure it stays in
				// memory.
				image.Dispose();
				image = null;
			}
			catch (Exception ex)
			{
				deleteImageStoredInTempFolder();
				throw new Exception("An internal error occured while storing the image in the temp folder: " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Delete the temp file after loading image from path.
		/// </summary>
		private void deleteImageStoredInTempFolder()
		{
			File.Delete(TempFilePath);
			// An empty path makes ImageStoredInTempFolder false.
			TempFilePath = string.Empty;
		}
	}
}
