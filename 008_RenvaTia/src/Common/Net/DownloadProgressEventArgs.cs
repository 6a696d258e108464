using System;
using Selteza.Common;

namespace RenvaTia.Common.Net
{
    /// <summary>
    /// Event args for class that is computing the download progress
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        long bytesDownloaded;
        long totalBytes;
        string exceptionMessage;
        DownloadStatus result;

        /// <summary>
        /// Create a new progress args
        /// </summary>
        public DownloadProgressEventArgs(DownloadStatus result, long bytesDownloaded, long totalBytes, string exceptionMessage)
        {
            this.bytesDownloaded = bytesDownloaded;
            this.totalBytes = totalBytes;
            this.exceptionMessage = exceptionMessage;
            this.result = result;
        }

        /// <summary>
        /// Result of the current report
        /// </summary>
        public DownloadStatus GetStatus()
        {
            return result;
        }

        /// <summary>
        /// Current bytes downloaded
        /// </summary>
        public long GetPosition()
        {
            return bytesDownloaded;
        }

        /// <summary>
        /// Total download size
        /// </summary>
        public long GetTotal()
        {
            return totalBytes;
        }

        /// <summary>
        /// Message of the exception that caused the error
        /// </summary>
        public string GetMessage()
        {
            return exceptionMessage;
        }
    }
}
