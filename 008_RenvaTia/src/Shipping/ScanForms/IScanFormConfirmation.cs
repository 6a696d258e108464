using System.Windows.Forms;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Confirms scan forms
    /// </summary>
    public interface IScanFormConfirmation
    {
        /// <summary>
        /// Confirm the scan form
        /// </summary>
        bool ConfirmScanForm(IWin32Window owner, ScanFormSummary summary);
    }
}
