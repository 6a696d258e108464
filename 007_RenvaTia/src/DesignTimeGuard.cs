using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Tells whether a control is being shown by a forms designer rather than by the running program.
/// </summary>
public static class DesignTimeGuard
{
    /// <summary>
    /// True when components are being created for a designer, or when the control or one of its
    /// parents sits on a design surface.
    /// </summary>
    public static bool IsDesignerHosted(Control control)
    {
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            return true;
        }

        for (Control current = control; current != null; current = current.Parent)
        {
            if (current.Site != null && current.Site.DesignMode)
            {
                return true;
            }
        }

        return false;
    }
}
