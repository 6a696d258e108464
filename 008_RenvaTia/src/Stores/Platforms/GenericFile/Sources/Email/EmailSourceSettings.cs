using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Settings of the source of a store linked to the warehouse (FileSource2.Http, EmailSourceDefinition): its files come
    /// through the warehouse, so there is nothing to set here and the store keeps what the warehouse gave it
    /// </summary>
    public class EmailSourceSettings : SourceSettings
    {
        /// <summary>
        /// Nothing of the store is shown
        /// </summary>
        public override void LoadSettings(GenericFileStoreEntity store)
        {
        }

        /// <summary>
        /// Nothing to save: always valid
        /// </summary>
        public override bool SaveSettings(GenericFileStoreEntity store) => true;
    }
}
