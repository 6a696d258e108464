using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Email source
    /// </summary>
    public class EmailSource : GenericFileSource
    {
        /// <summary>
        /// The type of source
        /// </summary>
        public override SourceType SourceType => SourceType.Email2;

        /// <summary>
        /// Gets the description of this FileSource.
        /// </summary>
        public override string Description => Localization.GetFormatLocalized(18);

        /// <summary>
        /// Create the reader used to get files from the source
        /// </summary>
        public override IFileReader CreateReader()
        {
            return new EmailFileReader();
        }

        /// <summary>
        /// Create an instance of the class that imports files from this source
        /// </summary>
        public override IFileImporter CreateImporter(GenericFileStoreEntity store)
        {
            return new EmailFileImporter(store);
        }
    }
}
