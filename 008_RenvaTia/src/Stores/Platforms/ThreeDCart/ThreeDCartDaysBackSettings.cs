/*
 * Stores how many days back orders are downloaded for this store type and caps that value by
 * license. Writes keep the number as given, and reads clamp it to 5 or 15 days.
 */
using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    public class ThreeDCartDaysBackSettings : RenvaTia.UI.Controls.StoreSettings.StoreSettingsBase
    {
        private const int RestrictedDaysBack = 5;
        private const int MaxDaysBack = 15;
        [global::System.Runtime.CompilerServices.SpecialName]
        public override int GetMaximumDaysBack()
        {
            // A scope is opened on each call and disposed once the license check returns.
            using (ILifetimeScope ls = ApplicationContainer.b())
            {
                return ls.Resolve<LicenseService>().bp8() ? RestrictedDaysBack : MaxDaysBack;
            }
        }
        public override int GetDownloadDaysBack(RenvaTia.Data.Model.EntityClasses.StoreEntity store)
        {
            ThreeDCartStoreEntity entity = (ThreeDCartStoreEntity) store;
            // A stored value of 30 yields 15, or 5 when bp8 returns true. The cast throws for any
            // other store entity type.
            return Math.Min(GetMaximumDaysBack(), entity.DownloadModifiedNumberOfDaysBack);
        }
        public override void SetDownloadDaysBack(RenvaTia.Data.Model.EntityClasses.StoreEntity store, int daysBack)
        {
            ThreeDCartStoreEntity entity = (ThreeDCartStoreEntity) store;
            // The value is stored without clamping, so limits apply only when it is read back.
            entity.DownloadModifiedNumberOfDaysBack = daysBack;
        }
    }
}
