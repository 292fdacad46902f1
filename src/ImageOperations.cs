/*
 * Editing operations on bitmaps: white balance, sharpen, crop, brightness, contrast, a
 * caller-supplied filter, watermark, quarter-turn rotation and resize. Most return a new bitmap
 * from an AForge filter or from a copy of the source. White balance instead edits the raw bytes of
 * a copy, using per-channel gains read from a colour-temperature table. The class has no fields,
 * so calls are independent and can come in any order.
 */
using AForge.Imaging.Filters;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DormeMex
{
    class ImageOperations
    {
        public Bitmap WhiteBalance(Bitmap sourceImage, int temperature)
        {
            // The table's rows start at 1000 K in steps of 100, so 6540 gives row 55 (6500 K); a
            // temperature outside the table's rows throws.
            int index = (temperature - 1000) / 100;
            Bitmap bitmap = new Bitmap(sourceImage);
            // Each gain lifts that table entry to full scale: an entry of 200 gives a gain of
            // 1.275, and one of 255 leaves the channel unchanged.
            var redGain = 255f / Constants.ColorsValues[index, 1];
            var greenGain = 255f / Constants.ColorsValues[index, 2];
            var blueGain = 255f / Constants.ColorsValues[index, 3];
            int bppModifier = 4; // cant use 3 !this is format depended and AFAIK vary from 3 to 4 

            Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // Locking as Format32bppArgb gives a 4-byte-per-pixel view whatever the source format,
            // and 32-bit rows need no padding, so width*height*4 covers the whole buffer.
            BitmapData imageData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            System.IntPtr Scan0 = imageData.Scan0;                   // Get the address of the first line.

            int imageBytesCount = bitmap.Width * bitmap.Height * bppModifier;   // 4 bytes per pixel - RGBA   
            byte[] pixelValues = new byte[imageBytesCount];     // create byte array to copy pixel values

            Marshal.Copy(Scan0, pixelValues, 0, imageBytesCount);    // fill pixelValues with data

            // each pixel is vector with bppModifier cells.
            // the first value is Blue than Green than Red
            for (int i = 0; i < pixelValues.Length; i += bppModifier)
            {
                int j = 0;
                // Gain times byte is truncated by the int cast. With a gain of 1.275, a value of
                // 220 gives 280, which is clamped to 255. The alpha byte at i+3 is never touched.
                int calc = (int)(blueGain * pixelValues[i + j]);
                keepValuesInRange(ref calc);
                pixelValues[i + j] = (byte)calc;
                j++;
                calc = (int)(greenGain * pixelValues[i + j]);
                keepValuesInRange(ref calc);
                pixelValues[i + j] = (byte)calc; // Green
                j++;
                calc = (int)(redGain * pixelValues[i + j]);
                keepValuesInRange(ref calc);
                pixelValues[i + j] = (byte)calc;
            }
            // Writing back must happen before UnlockBits, or the edits never reach the bitmap.
            Marshal.Copy(pixelValues, 0, Scan0, imageBytesCount); // fill the original values with new calculation
            bitmap.UnlockBits(imageData);
            return bitmap;
        }

        /// <summary>
        /// Clamps to the byte range so the later (byte) cast cannot wrap around, for example 280 to
        /// 24.
        /// </summary>
        private void keepValuesInRange(ref int value)
        {
            if (value < 0)
            {
                value = 0;
                return;
            }
            if (value > 255)
            {
                value = 255;
            }
        }

        public Bitmap Sharpen(Bitmap sourceImage)
        {
            // The centre weight of 10 against four -1 neighbours sums to 6. AForge divides by that
            // sum by default, so flat areas keep their value and edges are boosted.
            Convolution filter = new Convolution(new int[,]
            {
                { 0, -1, 0 },
                { -1, 10, -1 },
                { 0, -1, 0 }
            });
            // ApplyInPlace writes into the copy, leaving the caller's bitmap untouched.
            Bitmap bitmap = new Bitmap(sourceImage);
            filter.ApplyInPlace(bitmap);
            return bitmap;
        }

        public Bitmap CropImage(Bitmap sourceImage, Rectangle cropRectangle)
        {
            return new Crop(cropRectangle).Apply(sourceImage);
        }

        public Bitmap BrightnessImage(Bitmap sourceImage, int adjustValue)
        {
            return new BrightnessCorrection(adjustValue).Apply(sourceImage);
        }

        public Bitmap ContrastImage(Bitmap sourceImage, int factor)
        {
            return new ContrastCorrection(factor).Apply(sourceImage);
        }

        /// <summary>
        /// Applies whatever filter is passed in; nothing here limits it to levels.
        /// </summary>
        public Bitmap LevelsImage(Bitmap sourceImage, IFilter filter)
        {
            return filter.Apply(sourceImage);
        }

        public Bitmap Watermark(Bitmap sourceImage, Rectangle rectangle, Bitmap watermark, float opacity)
        {
            Bitmap bitmap = new Bitmap(sourceImage);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // A new ColorMatrix starts as identity, so only alpha is scaled. An opacity of 0.5
                // draws an opaque watermark pixel at half alpha.
                var matrix = new ColorMatrix();
                matrix.Matrix33 = opacity;
                var attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                // The whole watermark is used as the source area and stretched into rectangle on
                // the copy.
                graphics.DrawImage(
                              watermark,
                              rectangle,
                              0, 0,
                              watermark.Width, watermark.Height,
                              GraphicsUnit.Pixel,
                              attributes);
                attributes.Dispose();
            }
            return bitmap;
        }

        public Bitmap RotateCCWImage(Bitmap sourceImage)
        {
            return rotateImage(sourceImage, false);
        }

        public Bitmap RotateCWImage(Bitmap sourceImage)
        {
            return rotateImage(sourceImage);
        }

        public Bitmap rotateImage(Image image, bool clockwise = true)
        {
            // Rotate270FlipNone equals a 90-degree counter-clockwise turn; either choice swaps
            // width and height.
            RotateFlipType rotateType = ((clockwise) ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
            Bitmap bitmap = new Bitmap(image);
            bitmap.RotateFlip(rotateType);
            return bitmap;
        }

        public Bitmap ResizeImage(Bitmap sourceImage, Size newSize)
        {
            // Bilinear resampling to exactly the given size, so the aspect ratio is not preserved.
            return new ResizeBilinear(newSize.Width, newSize.Height).Apply(sourceImage);
        }
    }
}
