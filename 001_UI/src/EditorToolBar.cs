using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A tool bar whose button images come from one image strip
/// </summary>
public class EditorToolBar : ToolBar, ISupportInitialize
{
	/// <summary>
	/// Splits a strip of square images (each as wide as the strip is high) into the buttons' image
	/// list.
	/// </summary>
	public void SetImageStrip(Image strip)
	{
		ImageList images = new ImageList();
		images.ColorDepth = ColorDepth.Depth32Bit;
		if (strip != null)
		{
			images.ImageSize = new Size(strip.Height, strip.Height);
			images.Images.AddStrip(strip);
		}
		ImageList = images;
	}

	/// <summary>
	/// Same as SetImageStrip
	/// </summary>
	public void SetImage(Image strip)
	{
		SetImageStrip(strip);
	}

	void ISupportInitialize.BeginInit()
	{
		SuspendLayout();
	}

	void ISupportInitialize.EndInit()
	{
		ResumeLayout();
	}
}
