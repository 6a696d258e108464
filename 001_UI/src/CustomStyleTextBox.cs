using System.Windows.Forms;

/// <summary>
/// Text box created with the ES_NUMBER edit style, so that only digits can be typed in.
/// </summary>
public class CustomStyleTextBox : TextBox
{
    /// <summary>
    /// Create the handle
    /// </summary>
    protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
            // 0x2000 is the ES_NUMBER edit style. CreateParams is read when the handle is made, so
            // the style holds for the window's whole life.
            createParams.Style |= 0x2000;

            return createParams;
		}
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public CustomStyleTextBox()
    {
    }
}
