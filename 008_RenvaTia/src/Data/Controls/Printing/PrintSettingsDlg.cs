using System.ComponentModel;

namespace RenvaTia.Data.Controls.Printing
{
    /// <summary>
    /// The print settings of the program's print jobs
    /// </summary>
    public static class PrintSettingsDlg
    {
        /// <summary>
        /// The kinds of print job; the description is the job's name
        /// </summary>
        public enum JobType
        {
            [Description("SCAN Form")]
            GenerateScanForm
        }
    }
}
