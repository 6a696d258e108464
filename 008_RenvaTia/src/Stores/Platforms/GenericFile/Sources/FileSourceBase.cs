using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// A kind of place the generic file store reads its files from (disk, FTP, email)
    /// </summary>
    public abstract class FileSourceBase
    {
        /// <summary>
        /// The kind of source
        /// </summary>
        public abstract FileSource2 GetSourceType();

        /// <summary>
        /// The name of the source shown to the user
        /// </summary>
        public abstract string Description { get; }

        /// <summary>
        /// Open the files of the given store's source
        /// </summary>
        public abstract FileSource CreateSource(GenericFileStoreEntity fileStore);

        /// <summary>
        /// Create the control that edits the source's settings
        /// </summary>
        public abstract SourceSettings CreateSettings();
    }
}
