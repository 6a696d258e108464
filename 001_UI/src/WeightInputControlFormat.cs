using System.Windows.Forms;
using Selteza.UI.Editors;

public partial class WeightInputControl
{
    /// <summary>
    /// The format button switches between decimal pounds and pounds with ounces.
    /// </summary>
    private void OnButtonBarClick(object sender, ToolBarButtonClickEventArgs e)
    {
        // Takes in what was typed first, so the switch shows the current value.
        this.UpdateFromTextBox();
        this.DisplayFormat = this.displayFormat == WeightDisplayFormat.Pounds ? WeightDisplayFormat.PoundsOz : WeightDisplayFormat.Pounds;
    }
}
