using System.Drawing;

public partial class ColorWheel
{
    // which part of the wheel the mouse is dragging: 0 = none
    int _selection;

    void DrawSelectorHandle(Point brightnessPos)
    {
        // A small triangle beside the brightness bar, pointing at the current brightness.
        _gp.FillPolygon(Brushes.Black, new Point[] {
            new Point(brightnessPos.X - 6, brightnessPos.Y - 4),
            new Point(brightnessPos.X - 6, brightnessPos.Y + 4),
            new Point(brightnessPos.X - 1, brightnessPos.Y) });
    }
}
