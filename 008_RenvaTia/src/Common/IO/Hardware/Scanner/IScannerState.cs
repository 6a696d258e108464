using System;
using System.Windows.Input;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// State of a scanner test
    /// </summary>
    public interface IScannerState
    {
        /// <summary>
        /// Gets or sets the scan result.
        /// </summary>
        string ScanResult { get; set; }
        
        /// <summary>
        /// Gets or sets the save scanner command.
        /// </summary>
        ICommand SaveScannerCommand { get; set; }

        /// <summary>
        /// Gets a value indicating whether there's a result found for the scan.
        /// </summary>
        bool ResultFound { get; }

        /// <summary>
        /// Gets the scan callback.
        /// </summary>
        Action GetScanCallback();

        /// <summary>
        /// Sets the scan callback.
        /// </summary>
        void SetScanCallback(Action callback);
    }
}
