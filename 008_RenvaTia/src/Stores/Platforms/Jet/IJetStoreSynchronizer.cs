using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Jet
{
    /// <summary>
    /// Keeps the download and upload state of a Jet store in sync
    /// </summary>
    public interface IJetStoreSynchronizer
    {
        /// <summary>
        /// Resets the download state of the given store
        /// </summary>
        void ResetDownloadState(JetStoreEntity store);

        /// <summary>
        /// Whether the given store has pending uploads
        /// </summary>
        bool HasPendingUploads(JetStoreEntity store);
    }
}
