using System.Windows.Forms;

/// <summary>
/// Extended Stamps.com settings page
/// </summary>
public class StampsExtendedPage : StampsSettingsPage
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Dispose of any resources held by the control
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // This class's own container, distinct from the base page's field of the same name; the
        // base still disposes its own.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Summary for InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
}
