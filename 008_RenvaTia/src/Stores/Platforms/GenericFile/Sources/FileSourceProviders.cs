using System;
using RenvaTia.Stores.Platforms.GenericFile.Sources.Disk;
using RenvaTia.Stores.Platforms.GenericFile.Sources.Email;
using RenvaTia.Stores.Platforms.GenericFile.Sources.FTP;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Gives the source definition for the kind of place a generic file store reads its files from
    /// </summary>
    public static class FileSourceProviders
    {
        /// <summary>
        /// Create the source definition of the given kind
        /// </summary>
        public static FileSourceBase Create(FileSource2 sourceType)
        {
            switch (sourceType)
            {
                case FileSource2.Local:
                    return new DiskSourceDefinition();

                case FileSource2.Ftp2:
                    return new FtpSourceDefinition();

                case FileSource2.Sftp:
                    return new EmailAttachmentSourceDefinition();

                // a store linked to the warehouse (its page sets this source)
                case FileSource2.Http:
                    return new EmailSourceDefinition();

                default:
                    throw new InvalidOperationException($"Unhandled file source {sourceType}");
            }
        }
    }
}
