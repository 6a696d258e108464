using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text;
using Skybound.VisualStyles;


/// <summary>
/// Utility methods to help control and form designers
/// </summary>
public sealed partial class ColorHelper
{
    /// <summary>
    /// Private constructor
    /// </summary>
	private ColorHelper()
	{
	    /* Intentionally blank */
    }

    /// <summary>
    /// Copies a region of the source image into a new bitmap of the same size
    /// using high quality rendering.
    /// </summary>
    public static Image ScaleImage(Image source, int sourceX, int sourceY, int width, int height)
    {
        // The source region and the target share one width and height, so pixels are copied at
        // 1:1. The 24bpp target has no alpha, so transparent areas lose their transparency.
        Image returnImage = new Bitmap(width, height, PixelFormat.Format24bppRgb);
        Graphics imageDest = Graphics.FromImage(returnImage);

        imageDest.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        imageDest.SmoothingMode = SmoothingMode.HighQuality;
        imageDest.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        Rectangle destRect = new Rectangle(0, 0, width, height);

        imageDest.DrawImage(source, destRect, sourceX, sourceY, width, height, System.Drawing.GraphicsUnit.Pixel);
        return returnImage;
    }

    /// <summary>
    /// Applies a standard branding to this form.  The code also ties the
    /// lifetime of the visual styles provider to the form, so that it is
    /// destroyed properly. The process searches all children and will watch
    /// for any button controls with "..." in the text.  If so, the text and
    /// button size will be resized to handle the text.
    /// </summary>
    public static void ApplyVisualStyles(Control control)
    {
        ApplyVisualStyles(control, true);
    }
    
    /// <summary>
    /// Applies a standard branding to this form.  The process searches all children
    /// and will watch for any button controls with "..." in the text.  If so, the text
    /// and button size will be resized to handle the text.
    /// </summary>
    public static void ApplyVisualStyles(Control control, bool autoDestroy)
    {
        // The provider unhooks and disposes itself when this control is disposed.
        ControlStyleProvider visualStyles = new ControlStyleProvider(control);

        if (autoDestroy)
        {
            // TopLevelControl is null until the control sits in a form. In that case nothing is
            // hooked, and only the control's disposal ends the provider.
            Form owningForm = control.TopLevelControl as Form;
            if (owningForm != null)
            {
                // Closing the form then disposes it, which in turn disposes the provider through
                // its Disposed hook.
                owningForm.Closed += new EventHandler(OnOwnerClosed);
            }
        }

        ApplyVisualStyles(control, visualStyles);
    }
    
    /// <summary>
    /// Applies a standard branding to this control using the specified visual
    /// style. The process searches all children and will watch for any button
    /// controls with "..." in the text.  If so, the text and button size will be
    /// resized to handle the text.
    /// </summary>
    public static void ApplyVisualStyles( Control control, VisualStyleProvider visualStyles )
    {
        // With themes off, nothing is touched, including the flat style of ellipsis buttons.
        if (!AreVisualStylesEnabled)
        {
            return;
        }

        // Only descendants are styled, never the control passed in.
        foreach (Control child in control.Controls)
        {
            bool skip = false;

            if (child is PictureBox)
            {
                skip = true;
            }
            
            // This matches the single ellipsis character U+2026, not three dots. Such buttons are
            // left to the system renderer and are not given the provider.
            if ((child is Button) && (child.Text.IndexOf("\u2026") != -1))
            {
                ((Button) child).FlatStyle = FlatStyle.System;
                skip = true;
            }

            if ((visualStyles != null) && !skip)
            {
                // Reading Handle forces the window to be created before styling. A failure on one
                // child is swallowed so the rest of the tree is still styled.
                try
                {
                    // Force the handle to be created now
                    IntPtr handle = child.Handle;

                    // Apply stars and bars
                    visualStyles.SetVisualStyleSupport(child, true);
                }
                catch
                {
                    /* Intentionally blank */
                }
            }

            // Skipped children are still descended into, so controls inside a picture box are
            // still styled.
            ApplyVisualStyles(child, visualStyles);
        }
    }

    /// <summary>
    /// Called when the attached form is closed
    /// </summary>
    private static void OnOwnerClosed(Object sender, EventArgs e)
    {
        // The sender is always a Form, because this handler is only attached to forms.
        Form form = (Form) sender;
        form.Closed -= new EventHandler(OnOwnerClosed);
        // Dispose is posted rather than called here, so it runs after the Closed event has
        // finished rather than in the middle of it.
        form.BeginInvoke(new MethodInvoker(form.Dispose));
    }

    /// <summary>
    /// Are visual styles enabled on this operating system?
    /// </summary>
    public static bool AreVisualStylesEnabled
    {
        get { return ThemeInformation.VisualStylesEnabled; }
    }

    /// <summary>
    /// Enables or disables a group of controls, but leaves the controls visible.
    /// </summary>
    public static void SetEnabledRecursive( IEnumerable controlCollection, bool enabled )
    {
        // Every item must be a Control, or the cast throws InvalidCastException.
        foreach (Control control in controlCollection)
        {
		    control.Enabled = enabled;

		    // recursive
		    SetEnabledRecursive(control.Controls, enabled);
	    }
    }

    /// <summary>
    /// Function to darken a color.  If you pass 0, the original color will
    /// be returned.  If you pass a 1, black will be returned.
    /// </summary>
    public static Color Darken( Color color, double percent )
    {
        double percentDarken = percent;

        // Alpha is not carried over, so the result is always opaque. Example: R=200 at 0.25 gives
        // 200 - 50 = 150. Values are clamped to 0..255, so a percent above 1 yields black.
        return Color.FromArgb(
            (int) Math.Max(Math.Min(color.R - percentDarken * color.R, 255), 0),
            (int) Math.Max(Math.Min(color.G - percentDarken * color.G, 255), 0),
            (int) Math.Max(Math.Min(color.B - percentDarken * color.B, 255), 0));
    }

    /// <summary>
    /// Function to lighten a color.  If you pass 0, the original color will
    /// be returned.  If you pass a 1, white will be returned.
    /// </summary>
    public static Color Lighten( Color color, double percent )
    {
        double percentLighten = percent;

        // Example: R=100 at 0.5 gives 100 + 0.5 * 155 = 177.5, truncated to 177. The result is
        // always opaque.
        return Color.FromArgb(
            (int) Math.Max(Math.Min(color.R + percentLighten * (255-color.R), 255), 0),
            (int) Math.Max(Math.Min(color.G + percentLighten * (255-color.G), 255), 0),
            (int) Math.Max(Math.Min(color.B + percentLighten * (255-color.B), 255), 0));
    }

    /// <summary>
    /// Build a message box to explain a list of errors
    /// </summary>
    /// <param name="collectionOfErrors">List of string errors</param>
    /// <param name="owner">Owning window for the message box</param>
    public static void ShowListMessage(ArrayList collectionOfErrors, Form owner)
    {
        StringBuilder buffer = new StringBuilder();

        // The counter is decremented before the check, so at most the first four messages are
        // listed. An empty list shows only the heading.
        int lineCount = 5;
        foreach (string message in collectionOfErrors)
        {
            if (--lineCount == 0)
            {
                break;
            }

            // Each message gets a leading dash and a trailing period.
            buffer.Append("\n - " + message + ".");
        }

        MessageBox.Show(
            owner,
            "This operation was not successful for the following reason(s):" + 
            buffer,
            "Failure",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);

    }

    /// <summary>
    /// Visual style provider that disposes itself along with its control
    /// </summary>
    private class ControlStyleProvider : VisualStyleProvider
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlStyleProvider(Control primaryControl)
        {
            primaryControl.Disposed += new EventHandler(OnParentDisposed);
        }

        #region IDisposable Members

        bool disposed = false;

        /// <summary>
        /// Overridable dispose method
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard makes base disposal run once, even when the Disposed hook and an explicit
            // Dispose both fire.
            if (!disposed)
            {
                disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// When the parent is disposed, we should destroy self
        /// </summary>
        private void OnParentDisposed(Object sender, EventArgs e)
        {
            Control control = (Control) sender;
            // The handler is unhooked first so the control no longer references this provider.
            control.Disposed -= new EventHandler(OnParentDisposed);
            Dispose();
        }
        #endregion
    }
}
