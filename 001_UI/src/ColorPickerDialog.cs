using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The fuller colour dialog that ColorPickerForm's "more colours" button opens
/// </summary>
internal class ColorPickerDialog : ColorDialog
{
    public ColorPickerDialog(Color colour)
    {
        Color = colour;
        FullOpen = true;
        AnyColor = true;
    }

    public Color GetColour()
    {
        return Color;
    }
}
