using System.Windows.Forms;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// UI related to scan form batches
    /// </summary>
    public interface IScanFormBatchNumbering
    {
        /// <summary>
        /// Prompt for the scan form batch
        /// </summary>
        bool PromptScanForm(IWin32Window owner, ScanFormBatch batch);
    }
}
