using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Drawing.Imaging;

/// <summary>
/// Custom editor for image indexes; allows it to show images of an icon source to the user
/// </summary>
class ImageIndexEditor : UITypeEditor
{
    UITypeEditor imageEditor;

    /// <summary>
    /// Ctor
    /// </summary>
    public ImageIndexEditor()
    {
        // Borrows the framework's Image editor so thumbnails are painted the same way as ordinary
        // image properties; it may be null if none is registered.
        imageEditor = (UITypeEditor)TypeDescriptor.GetEditor(typeof(Image), typeof(UITypeEditor));
    }

    /// <summary>
    /// Gets a value indicating whether the PaintValue method is supported
    /// </summary>
    /// <param name="context">The instance descriptor context</param>
    /// <returns>True if the PaintValue method is supported; otherwise false</returns>
    public override bool GetPaintValueSupported(ITypeDescriptorContext context) 
    {
        // Preview painting is offered only when the borrowed Image editor supports it.
        return (imageEditor != null && imageEditor.GetPaintValueSupported(context));
    }

    /// <summary>
    /// Draw a Value
    /// </summary>
    /// <param name="e">a paint value event arguments object</param>
    public override void PaintValue(PaintValueEventArgs e) 
    {
        if (imageEditor != null && (e.Value is int)) 
        {
            // Get the Image value
            Image image = GetImage(e.Context, (int)e.Value);
            
            // If we have the image, pass off rendering to the image editor; 
            if (image != null)
            {
                // The index is swapped for the actual image before delegating, because the Image
                // editor only knows how to paint an Image value.
                imageEditor.PaintValue(new PaintValueEventArgs(e.Context, image, e.Graphics, e.Bounds));
            }
        }
    }

    /// <summary>
    /// Gets the image at the specified index in the list of images contained by
    /// the icon source
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <param name="imageIndex">The image index</param>
    /// <returns>The image at the specified index; null if an image could not
    /// be found</returns>
    private Image GetImage(ITypeDescriptorContext context, int imageIndex)
    {
        if (context == null)
            return null;

        System.Windows.Forms.MenuItem menuItem = context.Instance as System.Windows.Forms.MenuItem;

        // Check for parameters
        if (imageIndex < 0 || menuItem == null)
            return null;

        // Uses the first IIconSource in the menu item's container, the same lookup the index
        // converter performs, so the preview matches the listed indexes.
        ComponentCollection components = menuItem.Site.Container.Components;
        IIconSource imageList = null;

        // Look for the icon source to grab images from
        foreach (IComponent component in components)
        {
            if (component is IIconSource)
            {
                imageList = component as IIconSource;
                break;
            }
        }

        if (imageList == null)
            return null;

        // Return the image
        return imageList.GetImageAtIndex(imageIndex);
    }
}
