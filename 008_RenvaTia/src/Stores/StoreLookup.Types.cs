using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The store types of the stores, the store an entity belongs to, and the stores' activity
    /// </summary>
    public static partial class StoreLookup
    {
        /// <summary>
        /// Load the stores for the given user
        /// </summary>
        public static void Initialize(UserPermissionChecker security) => RefreshStores(security);

        /// <summary>
        /// Load the stores of the database now in use
        /// </summary>
        public static void InitializeForCurrentDatabase(UserPermissionChecker security) => RefreshStores(security);

        /// <summary>
        /// Read the stores again
        /// </summary>
        public static void RefreshStores(UserPermissionChecker security) => CheckForChanges();

        /// <summary>
        /// The store type of each store whose setup is complete
        /// </summary>
        public static List<StoreRateResolver> GetAllStoreTypes() => GetAllStores().Select(StoreShipSettingsLookup.GetStoreType).ToList();

        /// <summary>
        /// The store type of each enabled store
        /// </summary>
        public static List<StoreRateResolver> GetStoreTypes() => GetEnabledStores().Select(StoreShipSettingsLookup.GetStoreType).ToList();

        /// <summary>
        /// One store type for each type code among the stores (only the enabled stores, if asked)
        /// </summary>
        public static IList<StoreRateResolver> GetUniqueStoreTypes(bool enabledOnly) =>
            (enabledOnly ? GetStoreTypes() : GetAllStoreTypes()).GroupBy(t => t.TypeCode).Select(g => g.First()).ToList();

        /// <summary>
        /// Does any enabled store validate addresses
        /// </summary>
        public static bool IsAddressValidationEnabled() =>
            GetEnabledStores().Any(s => AddressValidationRules.IsValidationEnabled(s.DomesticAddressValidationSetting) ||
                AddressValidationRules.IsValidationEnabled(s.InternationalAddressValidationSetting));

        /// <summary>
        /// The store the entity of the given id belongs to: the store itself, or the store of its order
        /// </summary>
        public static StoreEntity GetRelatedStore(long entityID)
        {
            EntityBase2 entity = OrderLoader.GetEntity(entityID);

            if (entity is StoreEntity store)
            {
                return store;
            }

            if (entity?.Fields["StoreID"] != null)
            {
                return GetStore((long) entity.Fields["StoreID"].CurrentValue);
            }

            return entity?.Fields["OrderID"] != null ? GetRelatedStore((long) entity.Fields["OrderID"].CurrentValue) : null;
        }

        /// <summary>
        /// Show the download activity
        /// </summary>
        public static void ShowActivity(IWin32Window owner, StoreEntity store)
        {
            using (DownloadLogForm dlg = new DownloadLogForm())
            {
                dlg.ShowDialog(owner);
            }
        }
    }
}
