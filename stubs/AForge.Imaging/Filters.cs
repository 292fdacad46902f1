// Stand-in for the AForge.Imaging library, which NuGet does not serve here. It holds only the
// filters that DormeMex calls, written from those callers, and each does its pixel work for real.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge
{
    /// <summary>
    /// A range of whole numbers, from Min to Max.
    /// </summary>
    public struct IntRange
    {
        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int Min { get; set; }
        public int Max { get; set; }
    }
}

namespace AForge.Imaging.Filters
{
    public interface IFilter
    {
        /// <summary>
        /// Returns a new filtered image and leaves the source unchanged.
        /// </summary>
        Bitmap Apply(Bitmap image);
    }

    /// <summary>
    /// A filter that keeps the image's size: its pixels are handed over as 32bpp bytes, in the
    /// order blue, green, red, alpha.
    /// </summary>
    public abstract class BaseInPlaceFilter : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            Bitmap result = new Bitmap(image);
            ApplyInPlace(result);
            return result;
        }

        public void ApplyInPlace(Bitmap image)
        {
            Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * image.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            ProcessPixels(pixels, image.Width, image.Height, data.Stride);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            image.UnlockBits(data);
        }

        protected abstract void ProcessPixels(byte[] pixels, int width, int height, int stride);

        protected static byte Clamp(double value)
        {
            return (byte)Math.Max(0, Math.Min(255, Math.Round(value)));
        }
    }

    /// <summary>
    /// A filter that maps each colour channel value through a table.
    /// </summary>
    public abstract class BaseChannelFilter : BaseInPlaceFilter
    {
        protected abstract double Map(int value);

        protected override void ProcessPixels(byte[] pixels, int width, int height, int stride)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                table[v] = Clamp(Map(v));
            }
            for (int y = 0; y < height; y++)
            {
                for (int i = y * stride; i < y * stride + width * 4; i += 4)
                {
                    pixels[i] = table[pixels[i]];
                    pixels[i + 1] = table[pixels[i + 1]];
                    pixels[i + 2] = table[pixels[i + 2]];
                }
            }
        }
    }

    /// <summary>
    /// Adds the adjust value to each colour channel, clamped to 0-255.
    /// </summary>
    public class BrightnessCorrection : BaseChannelFilter
    {
        private readonly int adjustValue;

        public BrightnessCorrection(int adjustValue)
        {
            this.adjustValue = adjustValue;
        }

        protected override double Map(int value)
        {
            return value + adjustValue;
        }
    }

    /// <summary>
    /// Stretches the channels about the middle grey: a positive factor maps factor..255-factor onto
    /// 0..255, a negative one maps 0..255 onto -factor..255+factor.
    /// </summary>
    public class ContrastCorrection : BaseChannelFilter
    {
        private readonly int factor;

        public ContrastCorrection(int factor)
        {
            this.factor = Math.Max(-127, Math.Min(127, factor));
        }

        protected override double Map(int value)
        {
            return factor >= 0
                ? (value - factor) * 255.0 / (255 - 2 * factor)
                : -factor + value * (255.0 + 2 * factor) / 255;
        }
    }

    /// <summary>
    /// Maps the input range of each channel linearly onto 0-255; values outside it are clamped.
    /// </summary>
    public class LevelsLinear : BaseChannelFilter
    {
        public IntRange InRGB { get; set; } = new IntRange(0, 255);

        protected override double Map(int value)
        {
            return InRGB.Max == InRGB.Min
                ? (value < InRGB.Min ? 0 : 255)
                : (value - InRGB.Min) * 255.0 / (InRGB.Max - InRGB.Min);
        }
    }

    /// <summary>
    /// Convolves each colour channel with the kernel and divides by the kernel's sum (1 when the
    /// sum is 0). Pixels past the edge repeat the nearest edge pixel.
    /// </summary>
    public class Convolution : BaseInPlaceFilter
    {
        private readonly int[,] kernel;
        private readonly int divisor;

        public Convolution(int[,] kernel)
        {
            this.kernel = kernel;
            int sum = 0;
            foreach (int k in kernel)
            {
                sum += k;
            }
            divisor = sum == 0 ? 1 : sum;
        }

        protected override void ProcessPixels(byte[] pixels, int width, int height, int stride)
        {
            byte[] source = (byte[])pixels.Clone();
            int radiusY = kernel.GetLength(0) / 2;
            int radiusX = kernel.GetLength(1) / 2;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    for (int channel = 0; channel < 3; channel++)
                    {
                        int total = 0;
                        for (int ky = 0; ky < kernel.GetLength(0); ky++)
                        {
                            int sy = Math.Max(0, Math.Min(height - 1, y + ky - radiusY));
                            for (int kx = 0; kx < kernel.GetLength(1); kx++)
                            {
                                int sx = Math.Max(0, Math.Min(width - 1, x + kx - radiusX));
                                total += kernel[ky, kx] * source[sy * stride + sx * 4 + channel];
                            }
                        }
                        pixels[y * stride + x * 4 + channel] = Clamp((double)total / divisor);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cuts the rectangle out of the image; the part of it outside the image stays transparent.
    /// </summary>
    public class Crop : IFilter
    {
        private readonly Rectangle rectangle;

        public Crop(Rectangle rectangle)
        {
            this.rectangle = rectangle;
        }

        public Bitmap Apply(Bitmap image)
        {
            Rectangle part = Rectangle.Intersect(rectangle, new Rectangle(0, 0, image.Width, image.Height));
            Bitmap result = new Bitmap(rectangle.Width, rectangle.Height, PixelFormat.Format32bppArgb);
            if (!part.IsEmpty)
            {
                using (Bitmap piece = image.Clone(part, PixelFormat.Format32bppArgb))
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.DrawImage(piece, new Rectangle(part.X - rectangle.X, part.Y - rectangle.Y, part.Width, part.Height));
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Resizes the image, each new pixel a bilinear blend of the four source pixels around it.
    /// </summary>
    public class ResizeBilinear : IFilter
    {
        private readonly int newWidth;
        private readonly int newHeight;

        public ResizeBilinear(int newWidth, int newHeight)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
        }

        public Bitmap Apply(Bitmap image)
        {
            BitmapData sourceData = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] sourcePixels = new byte[sourceData.Stride * image.Height];
            Marshal.Copy(sourceData.Scan0, sourcePixels, 0, sourcePixels.Length);
            image.UnlockBits(sourceData);

            Bitmap result = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppArgb);
            BitmapData data = result.LockBits(new Rectangle(0, 0, newWidth, newHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * newHeight];
            double xFactor = (double)image.Width / newWidth;
            double yFactor = (double)image.Height / newHeight;
            for (int y = 0; y < newHeight; y++)
            {
                double sy = Math.Max(0, (y + 0.5) * yFactor - 0.5);
                int y1 = Math.Min((int)sy, image.Height - 1);
                int y2 = Math.Min(y1 + 1, image.Height - 1);
                double dy = Math.Min(sy - y1, 1);
                for (int x = 0; x < newWidth; x++)
                {
                    double sx = Math.Max(0, (x + 0.5) * xFactor - 0.5);
                    int x1 = Math.Min((int)sx, image.Width - 1);
                    int x2 = Math.Min(x1 + 1, image.Width - 1);
                    double dx = Math.Min(sx - x1, 1);
                    for (int channel = 0; channel < 4; channel++)
                    {
                        double top = sourcePixels[y1 * sourceData.Stride + x1 * 4 + channel] * (1 - dx) + sourcePixels[y1 * sourceData.Stride + x2 * 4 + channel] * dx;
                        double bottom = sourcePixels[y2 * sourceData.Stride + x1 * 4 + channel] * (1 - dx) + sourcePixels[y2 * sourceData.Stride + x2 * 4 + channel] * dx;
                        pixels[y * data.Stride + x * 4 + channel] = (byte)Math.Round(top * (1 - dy) + bottom * dy);
                    }
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            result.UnlockBits(data);
            return result;
        }
    }
}
