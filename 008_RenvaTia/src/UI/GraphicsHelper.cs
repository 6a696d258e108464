using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Selteza.Shared.Win32;
using RenvaTia.UI.Utility;

namespace RenvaTia.UI
{
    /// <summary>
    /// Helpers for drawing things out
    /// </summary>
    public static class GraphicsHelper
    {
        /// <summary>
        /// Darken a color by the specified percent
        /// </summary>
        public static Color Darken(Color colorBase, double percent)
        {
            return Color.FromArgb(
                (int) Math.Max(Math.Min(colorBase.R - (percent * colorBase.R), 255), 0),
                (int) Math.Max(Math.Min(colorBase.G - (percent * colorBase.G), 255), 0),
                (int) Math.Max(Math.Min(colorBase.B - (percent * colorBase.B), 255), 0));
        }

        /// <summary>
        /// Lighten a color by the specified percent
        /// </summary>
        public static Color Lighten(Color colorBase, double percent)
        {
            return Color.FromArgb(
                (int) Math.Max(Math.Min(colorBase.R + (percent * (255 - colorBase.R)), 255), 0),
                (int) Math.Max(Math.Min(colorBase.G + (percent * (255 - colorBase.G)), 255), 0),
                (int) Math.Max(Math.Min(colorBase.B + (percent * (255 - colorBase.B)), 255), 0));
        }

        /// <summary>
        /// Gets the currently active form, similar to the Form.ActiveForm property
        /// </summary>
        public static Form GetActiveForm()
        {
            Form activeForm = Form.ActiveForm;

            using (new NativeControlScope())
            {
                foreach (Form form in Application.OpenForms)
                {
                    activeForm = form;

                    // It's not the active form if the form is disabled
                    if (NativeMethods.IsWindowEnabled(form.Handle))
                    {
                        break;
                    }
                }
            }

            return activeForm;
        }

        /// <summary>
        ///     Copy the given region of an image into a new image
        /// </summary>
        public static Image ResampleRegion(Image originalImage, int x, int y, int width, int height)
        {
            Image sourceImage = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            ((Bitmap) sourceImage).SetResolution(originalImage.HorizontalResolution, originalImage.VerticalResolution);
            using (Graphics g = Graphics.FromImage(sourceImage))
            {
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                Rectangle dest = new Rectangle(0, 0, width, height);
                g.DrawImage(originalImage, dest, x, y, width, height, GraphicsUnit.Pixel);
            }

            return sourceImage;
        }

        /// <summary>
        ///     Scale an image with the given size
        /// </summary>
        public static Image ResizeImage(Image originalImage, Size size)
        {
            Image sourceImage = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(sourceImage))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                g.DrawImage(originalImage, new Rectangle(0, 0, size.Width, size.Height));
            }

            return sourceImage;
        }
    }
}
