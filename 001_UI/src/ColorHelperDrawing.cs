using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// How ColorHelper.DrawImage draws an image
/// </summary>
public enum ImageDrawStyle
{
    Normal,
    Disabled,
    /// <summary>Raised: a shadow below right, the image one pixel up and left</summary>
    Beveled,
    /// <summary>In shades of grey</summary>
    Embossed
}

public sealed partial class ColorHelper
{
    /// <summary>
    /// Blends a color toward the window background; 0 keeps the color, 1 gives the background.
    /// </summary>
    public static Color Demote(Color color, double percent)
    {
        return Blend(color, SystemColors.Window, percent);
    }

    /// <summary>
    /// The color part way (0..1) from the given one to white
    /// </summary>
    public static Color GetTransitionColor(Color color, double percent)
    {
        return Blend(color, Color.White, percent);
    }

    /// <summary>
    /// The color with its luminance raised by percent of what is left up to full luminance
    /// </summary>
    public static Color CalcColorLum(Color color, double percent)
    {
        float luminance = color.GetBrightness();
        float target = (float)(luminance + (1 - luminance) * percent);
        return target <= 0 ? color : Blend(color, Color.White, luminance >= 1 ? 0 : (target - luminance) / (1 - luminance));
    }

    private static Color Blend(Color color, Color toward, double percent)
    {
        return Color.FromArgb(
            (int) Math.Max(Math.Min(color.R + (toward.R - color.R) * percent, 255), 0),
            (int) Math.Max(Math.Min(color.G + (toward.G - color.G) * percent, 255), 0),
            (int) Math.Max(Math.Min(color.B + (toward.B - color.B) * percent, 255), 0));
    }

    public static bool IsHighContrastEnabled()
    {
        return SystemInformation.HighContrast;
    }

    public static void DrawImage(Graphics graphics, Image image, Point point, ImageDrawStyle style)
    {
        switch (style)
        {
            case ImageDrawStyle.Disabled:
                ControlPaint.DrawImageDisabled(graphics, image, point.X, point.Y, Color.Transparent);
                break;
            case ImageDrawStyle.Beveled:
                ControlPaint.DrawImageDisabled(graphics, image, point.X + 1, point.Y + 1, Color.Transparent);
                graphics.DrawImage(image, point.X - 1, point.Y - 1, image.Width, image.Height);
                break;
            case ImageDrawStyle.Embossed:
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    float[][] grey = {
                        new float[] {.3f, .3f, .3f, 0, 0},
                        new float[] {.59f, .59f, .59f, 0, 0},
                        new float[] {.11f, .11f, .11f, 0, 0},
                        new float[] {0, 0, 0, 1, 0},
                        new float[] {0, 0, 0, 0, 1}};
                    attributes.SetColorMatrix(new ColorMatrix(grey));
                    graphics.DrawImage(image, new Rectangle(point, image.Size), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                break;
            default:
                graphics.DrawImage(image, point.X, point.Y, image.Width, image.Height);
                break;
        }
    }
}
