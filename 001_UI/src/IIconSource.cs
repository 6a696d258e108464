using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Holds the images of a strip and gives menu items an ImageIndex into it (shown by
/// OwnerDrawContextMenu; edited with ImageIndexEditor and DefaultIntConverter).
/// </summary>
[ProvideProperty("ImageIndex", typeof(MenuItem))]
public class IIconSource : Component, IExtenderProvider
{
	private readonly ImageList imageList = new ImageList();
	private readonly Hashtable indexes = new Hashtable();

	public IIconSource(IContainer container)
	{
		container.Add(this);
		imageList.ColorDepth = ColorDepth.Depth32Bit;
	}

	/// <summary>
	/// Splits a strip of square images (each as wide as the strip is high) into the images.
	/// </summary>
	public void SetImageStrip(Image strip)
	{
		imageList.Images.Clear();
		if (strip != null)
		{
			imageList.ImageSize = new Size(strip.Height, strip.Height);
			imageList.Images.AddStrip(strip);
		}
	}

	public Size ImageSize
	{
		get { return imageList.ImageSize; }
	}

	public Image[] Images
	{
		get
		{
			Image[] images = new Image[imageList.Images.Count];
			for (int i = 0; i < images.Length; i++)
			{
				images[i] = imageList.Images[i];
			}
			return images;
		}
	}

	/// <summary>
	/// The image at index, or null when there is none
	/// </summary>
	public Image GetImageAtIndex(int index)
	{
		return index >= 0 && index < imageList.Images.Count ? imageList.Images[index] : null;
	}

	/// <summary>
	/// The image of a menu item, or null when it has none
	/// </summary>
	public Image GetImage(MenuItem menuItem)
	{
		return GetImageAtIndex(GetImageIndex(menuItem));
	}

	[DefaultValue(-1)]
	[TypeConverter(typeof(DefaultIntConverter))]
	[Editor(typeof(ImageIndexEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public int GetImageIndex(MenuItem menuItem)
	{
		object index = indexes[menuItem];
		return index == null ? -1 : (int)index;
	}

	public void SetImageIndex(MenuItem menuItem, int index)
	{
		if (index == -1)
			indexes.Remove(menuItem);
		else
			indexes[menuItem] = index;
	}

	bool IExtenderProvider.CanExtend(object extendee)
	{
		return extendee is MenuItem;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			imageList.Dispose();
		base.Dispose(disposing);
	}
}
