using System;
using System.IO;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Disk
{
    /// <summary>
    /// Represents a single file on the hard disk
    /// </summary>
    public class DiskFileSource : GenericFileSource
    {
        private FileInfo file;

        /// <summary>
        /// File on disk this instance represents
        /// </summary>
        public FileInfo SourceFile
        {
            get { return file; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DiskFileSource(FileInfo file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            this.file = file;
        }

        /// <summary>
        /// The name of the file
        /// </summary>
        public override string Name
        {
            get { return file.Name; }
        }

        /// <summary>
        /// Get the stream for transferring the remote file
        /// </summary>
        public override Stream OpenStream()
        {
            try
            {
                return file.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (IOException ex)
            {
                // Ultimately, they will get this message in the case of a locked file
                throw new GenericFileLoadException("Accessing the file failed with message: " + ex.Message, ex);
            }
        }
    }
}
