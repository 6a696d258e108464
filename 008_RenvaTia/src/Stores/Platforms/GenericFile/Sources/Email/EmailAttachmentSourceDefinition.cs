using Selteza.Shared.Utility;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Generic Store Download Source for downloading orders from files attached to emails
    /// </summary>
    public class EmailAttachmentSourceDefinition : FileSourceBase
    {
        /// <summary>
        /// The type of source this object represents
        /// </summary>
        public override FileSource2 GetSourceType()
        {
            return FileSource2.Sftp;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => EnumDescriptions.GetDescription(GetSourceType());

        /// <summary>
        /// Creates the settings for configuring the source
        /// </summary>
        public override SourceSettings CreateSettings()
        {
            return new EmailAttachmentSettings();
        }

        /// <summary>
        /// Creates a FileSource that represents the passed in GenericFileStoreEntity
        /// </summary>
        public override FileSource CreateSource(GenericFileStoreEntity fileStore)
        {
            return new EmailAttachmentSource(fileStore);
        }
    }
}
