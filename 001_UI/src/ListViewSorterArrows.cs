using System.Drawing;

public partial class ListViewSorter
{
	/// <summary>
	/// Draws the 8x8 header arrow used without version 6 controls: 0 points up (ascending), 1
	/// points down (descending). Magenta is the image list's transparent colour.
	/// </summary>
	private Bitmap GenerateBitmap(int direction)
	{
		Bitmap bitmap = new Bitmap(8, 8);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(Color.Magenta);
			Point[] arrow = direction == 0
				? new Point[] { new Point(0, 6), new Point(7, 6), new Point(3, 1) }
				: new Point[] { new Point(0, 1), new Point(7, 1), new Point(3, 6) };
			g.FillPolygon(SystemBrushes.ControlDark, arrow);
		}
		return bitmap;
	}
}
