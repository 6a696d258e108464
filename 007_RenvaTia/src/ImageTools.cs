using System;
using System.Drawing;
using System.Drawing.Drawing2D;

static class ImageTools
{
    /// <summary>
    /// Subtracts a percentage of the specified color
    /// </summary>
    public static Color Darken(Color color, double percent)
    {
        // percent is a fraction: 0.2 on R 200 gives 160. The result is fully opaque, and clamping
        // keeps channels in 0 to 255 for fractions outside 0 to 1.
        return Color.FromArgb(
            (int) Math.Max(Math.Min((color.R - (percent * color.R)), 255), 0.0),
            (int) Math.Max(Math.Min((color.G - (percent * color.G)), 255), 0.0),
            (int) Math.Max(Math.Min((color.B - (percent * color.B)), 255), 0.0));
    }

    /// <summary>
    /// Adds a percentage of the specified color
    /// </summary>
    public static Color Lighten(Color color, double percent)
    {
        // Moves each channel toward 255: 0.5 on R 100 gives 177, since 177.5 is truncated.
        return Color.FromArgb(
            (int) Math.Max(Math.Min((color.R + (percent * (255 - color.R))), 255), 0.0),
            (int) Math.Max(Math.Min((color.G + (percent * (255 - color.G))), 255), 0.0),
            (int) Math.Max(Math.Min((color.B + (percent * (255 - color.B))), 255), 0.0));
    }

    /// <summary>
    /// Creates a copy of the given region of the image
    /// </summary>
    public static Image CropImage(Image inputImage, int xSource, int ySource, int width, int height)
    {
       // 24 bits per pixel, so the copy has no alpha channel.
       Bitmap target = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
       // Matching the source resolution keeps DrawImage from rescaling by DPI, so pixels copy one
       // to one.
       target.SetResolution(inputImage.HorizontalResolution, inputImage.VerticalResolution);
       using (Graphics g = Graphics.FromImage(target))
       {
          g.CompositingQuality = CompositingQuality.HighQuality;
          g.SmoothingMode = SmoothingMode.HighQuality;
          g.InterpolationMode = InterpolationMode.HighQualityBicubic;

          Rectangle destRect = new Rectangle(0, 0, width, height);
          g.DrawImage(inputImage, destRect, xSource, ySource, width, height, GraphicsUnit.Pixel);
       }

       return target;
    }

    /// <summary>
    /// Creates a resized version of the given image - the return image is not the same object
    /// as the given image.
    /// </summary>
    public static Image ResizeImage(Image image, Size newSize)
    {
       // The default 32-bit ARGB format keeps transparency from the source.
       Bitmap resizedImage = new Bitmap(newSize.Width, newSize.Height);
       using (Graphics g = Graphics.FromImage(resizedImage))
       {
          g.SmoothingMode = SmoothingMode.HighQuality;
          g.InterpolationMode = InterpolationMode.HighQualityBicubic;
          g.PixelOffsetMode = PixelOffsetMode.HighQuality;
          g.DrawImage(image, new Rectangle(0, 0, newSize.Width, newSize.Height));
       }

       return resizedImage;
    }
}
