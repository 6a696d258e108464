/*
 * Uploads local files through a Rebex IFtp connection by checking its concrete type, Ftp or Sftp,
 * and making the upload call on that class.
 */
using Rebex.IO;
using Rebex.Net;
using System;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Extension methods for Rebex
    /// </summary>
    public static class FileTransferExtensions
    {
        /// <summary>
        /// Upload with support for SFTP
        /// </summary>
        public static void UploadFiles(this IFtp ftp, string localPath, string remotePath, TraversalMode traversalMode, ActionOnExistingFiles actionOnExistingFiles)
        {
            // Both branches pass the same arguments with TransferMethod.Copy, so local files are
            // kept; any other IFtp implementation reaches the exception.
            if (ftp is Ftp basic)
            {
                basic.Upload(localPath, remotePath, traversalMode, TransferMethod.Copy, actionOnExistingFiles);
            }
            else if (ftp is Sftp sftp)
            {
                sftp.Upload(localPath, remotePath, traversalMode, TransferMethod.Copy, actionOnExistingFiles);
            }
            else
            {
                throw new InvalidOperationException("Support for Ftp/Sftp not found");
            }
        }
    }
}
