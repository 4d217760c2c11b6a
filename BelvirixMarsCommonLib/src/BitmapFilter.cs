using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Image filters that change a bitmap in place, pixel by pixel, through LockBits (the
    /// CodeProject "Image Processing for Dummies" filter set, whose ConvMatrix is in ConvMatrix.cs),
    /// plus a snapshot of a control. The pixels are worked on as 32-bit BGRA; alpha is left alone.
    /// </summary>
    public class BitmapFilter
    {
        /// <summary>
        /// A bitmap of the control as it is drawn now, the size of the control.
        /// </summary>
        public static Bitmap getImageFromControl(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// Adds nBrightness (-255 to 255) to each colour channel, clamped to 0..255. Returns false,
        /// leaving the bitmap unchanged, for a value out of range.
        /// </summary>
        public static bool Brightness(Bitmap b, int nBrightness)
        {
            if (nBrightness < -255 || nBrightness > 255)
                return false;

            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            unsafe
            {
                for (int y = 0; y < b.Height; ++y)
                {
                    byte* p = (byte*)bmData.Scan0 + y * bmData.Stride;
                    for (int x = 0; x < b.Width; ++x)
                    {
                        // blue, green, red; p[3] is alpha
                        for (int i = 0; i < 3; ++i)
                        {
                            int nVal = p[i] + nBrightness;
                            if (nVal < 0) nVal = 0;
                            if (nVal > 255) nVal = 255;
                            p[i] = (byte)nVal;
                        }
                        p += 4;
                    }
                }
            }

            b.UnlockBits(bmData);
            return true;
        }

        /// <summary>
        /// Spreads (positive nContrast, up to 100) or pulls together (negative, down to -100) the
        /// colour channels around the middle grey: each channel v becomes
        /// ((v / 255 - 0.5) * ((100 + nContrast) / 100)^2 + 0.5) * 255, clamped to 0..255. Returns
        /// false, leaving the bitmap unchanged, for a value out of range.
        /// </summary>
        public static bool Contrast(Bitmap b, sbyte nContrast)
        {
            if (nContrast < -100 || nContrast > 100)
                return false;

            double contrast = (100.0 + nContrast) / 100.0;
            contrast *= contrast;

            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            unsafe
            {
                for (int y = 0; y < b.Height; ++y)
                {
                    byte* p = (byte*)bmData.Scan0 + y * bmData.Stride;
                    for (int x = 0; x < b.Width; ++x)
                    {
                        for (int i = 0; i < 3; ++i)
                        {
                            double pixel = p[i] / 255.0;
                            pixel -= 0.5;
                            pixel *= contrast;
                            pixel += 0.5;
                            pixel *= 255;
                            if (pixel < 0) pixel = 0;
                            if (pixel > 255) pixel = 255;
                            p[i] = (byte)pixel;
                        }
                        p += 4;
                    }
                }
            }

            b.UnlockBits(bmData);
            return true;
        }
    }
}
