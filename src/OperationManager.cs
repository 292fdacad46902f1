using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace DormeMex
{
	class OperationManager
	{
		private static OperationManager instance;
		public static OperationManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new OperationManager();
				}
				return instance;
			}
		}

		/// <summary>
		/// Apply the chosen operation to the image.
		/// </summary>
		/// <param name="image"></param>
		/// <param name="operation"></param>
		public void ApplyOperationToImage(ref Bitmap image, OperationContainer operation)
		{
			// The list is copied so inserting the image leaves the stored OperationArguments
			// unchanged.
			List<object> inputMethodParam = new List<object>(operation.OperationArguments);
			// The copy is taken before the caller's bitmap is disposed. The invoked method
			// receives it as the first parameter, before the operation arguments.
			Bitmap oldImage = new Bitmap(image);
			inputMethodParam.Insert(0, oldImage);
			// The caller's bitmap is disposed only once the method succeeds, so a failure leaves
			// it as it was; the copy is disposed either way.
			Bitmap callerImage = image;
			try
			{
				InvokeMethod(ref image, operation.OperationName, inputMethodParam);
				callerImage.Dispose();
			}
			finally
			{
				oldImage.Dispose();
			}
		}

		/// <summary>
		/// Invoke a method in ImageOperations class.
		/// </summary>
		/// <param name="image"></param>
		/// <param name="methodName"></param>
		/// <param name="args"></param>
		private void InvokeMethod(ref Bitmap image, string methodName, List<object> args)
		{
			ImageOperations imageOperations = new ImageOperations();
			// The target must be a public instance method of ImageOperations, found by exact name,
			// and its Bitmap result replaces image.
			image = (Bitmap)typeof(ImageOperations)
				.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public)
				.Invoke(imageOperations, args.ToArray());
		}
	}
}
