/*
 * Stores the Walmart download window as a days-back count kept on the store entity, with both the
 * getter and setter casting the shared store type to its Walmart form.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Controls.StoreSettings;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// Store settings for downloading
    /// </summary>
    [StoreTypeRegistration(typeof(StoreCleanupTask), StoreTypeCode.Walmart)]
    public class WalmartStoreSettings : StoreSettingsBase
    {
        public override int GetMaximumDaysBack() => 30;

        public override int GetDownloadDaysBack(StoreEntity store)
        {
            // The cast throws InvalidCastException for any store that is not a WalmartStoreEntity.
            return ((WalmartStoreEntity) store).DownloadModifiedNumberOfDaysBack;
        }
        
        public override void SetDownloadDaysBack(StoreEntity store, int value)
        {
            ((WalmartStoreEntity) store).DownloadModifiedNumberOfDaysBack = value;
        }
    }
}
