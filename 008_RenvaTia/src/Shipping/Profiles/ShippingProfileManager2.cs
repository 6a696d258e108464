using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.Postal;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Class for managing shipping profiles
    /// </summary>
    public static class ShippingProfileManager2
    {
        private static bool profilesChanged = false;
        private static readonly Dictionary<string, System.Reflection.PropertyInfo> propertyCache = new Dictionary<string, System.Reflection.PropertyInfo>();
        private static IEnumerable<IShippingProfileEntity> readOnlyProfiles;
        private static EntityCache<ShippingProfileEntity> profileCache;
        private static ShipmentAdapterFactory shipmentAdapterFactory;
       
        /// <summary>
        /// Initialize the profile manager
        /// </summary>
        public static void Initialize()
        {
            profileCache = new EntityCache<ShippingProfileEntity>();
            readOnlyProfiles = null;
            shipmentAdapterFactory = ApplicationContainer.GetContainer().Resolve<ShipmentAdapterFactory>();
            // the new cache's profiles are read but not yet made ready: the copies of an earlier cache don't stand for them
            readOnlyProfiles = null;

            // Reload the profiles
            LoadCache();
        }

        /// <summary>
        /// Forces the next call of a getter to reload from the database
        /// </summary>
        public static void InvalidateCache()
        {
            lock (profileCache)
            {
                profilesChanged = true;
            }
        }

        /// <summary>
        /// Loads the profiles.
        /// </summary>
        private static void LoadCache()
        {
            lock (profileCache)
            {
                List<ShippingProfileEntity> toKeep = new List<ShippingProfileEntity>();
                List<ShippingProfileEntity> toDelete = new List<ShippingProfileEntity>();

                // Gets the changes (in hte form of combining the unchanged entities that were already in the cache with newly loaded instances of the changed ones)
                bool profilesChanged = profileCache.IsDirty || readOnlyProfiles == null;

                if (profilesChanged)
                {
                    // Sort the profiles
                    profileCache.EntityCollection.Sort(2, System.ComponentModel.ListSortDirection.Ascending);

                    using (DataConnection sqlAdapter = new DataConnection2(false))
                    {
                        foreach (ShippingProfileEntity profile in profileCache.EntityCollection)
                        {
                            // Load all its details
                            PrepareProfile(profile, true, sqlAdapter);
                        }
                    }

                    readOnlyProfiles = profileCache.EntityCollection.Select(p => p.AsReadOnly()).ToReadOnlyList();
                }

                ShippingProfileManager2.profilesChanged = false;
            }
        }

        /// <summary>
        /// Gets all the profiles in the system
        /// </summary>
        public static List<ShippingProfileEntity> GetProfileList()
        {
            lock (profileCache)
            {
                if (profilesChanged)
                {
                    LoadCache();
                }

                return EntityCollectionHelper.CloneList(profileCache.EntityCollection);
            }
        }

        /// <summary>
        /// Gets all the profiles in the system
        /// </summary>
        /// <remarks>This method is intended as a replacement for GetProfileList() by circumventing the risk
        /// in mutating the in-memory collection of ShippingProfileEntity (since any mutations would incorrectly
        /// result in a database update).</remarks>
        public static IEnumerable<IShippingProfileEntity> GetReadOnlyProfiles()
        {
            lock (profileCache)
            {
                if (profilesChanged)
                {
                    LoadCache();
                }

                return readOnlyProfiles;
            }
        }

        /// <summary>
        /// Gets an existing profile from cache.
        /// </summary>
        public static ShippingProfileEntity GetProfileById(long profileID) =>
            GetProfileList().SingleOrDefault(x => x.ShippingProfileID == profileID);

        /// <summary>
        /// Gets an existing profile from cache as a read-only object.
        /// </summary>
        public static IShippingProfileEntity GetReadOnlyProfileById(long profileID) =>
            GetReadOnlyProfiles().SingleOrDefault(x => x.ShippingProfileID == profileID);

        /// <summary>
        /// Gets the profiles based on the selected shipment type. When GetAll is true, returns all profiles.
        /// </summary>
        public static IEnumerable<IShippingProfileEntity> GetProfilesForShipmentType(ShipmentTypeCode shipmentType, bool getAll) =>
            GetReadOnlyProfiles().Where(x => x.ShipmentType == null || x.ShipmentType == shipmentType)
                .Where(x => getAll || !x.ShipmentTypePrimary);

        /// <summary>
        /// Saves the provided profile
        /// </summary>
        public static void SaveProfile(ShippingProfileEntity profile)
        {
            // Need to do this saving in a transaction so that IsDirty checks will be accurate.
            using (DataConnection2 sqlAdapter = new DataConnection2(true))
            {
                SaveProfileWithAdapter(profile, sqlAdapter);
                sqlAdapter.Commit();
            }
        }

        /// <summary>
        /// Saves the provided profile using the provided adapter
        /// </summary>
        public static void SaveProfileWithAdapter(ShippingProfileEntity profile, DataConnection adapter)
        {
            bool isDirty = profile.IsDirty;

            // go down the level by one, and see if that level has dirty entities
            bool hasDirtyEntities = new ObjectGraphUtils().ProduceTopologyOrderedList<IEntity2>(profile).Any(x => x.IsDirty);

            // check the package collection for removed entities only because removed entities will not check as IsDirty, nor
            // will they be caught by sending profile to ProduceTopogyOrderedList
            bool removedPackages = RemoveDeletedPackageProfiles(profile, adapter);

            if ((hasDirtyEntities | removedPackages) && !isDirty)
            {
                // Mark the profile itself as changed so that the changes of its children get saved with it
                profile.Fields[(int) ShippingProfileFieldIndex.ShipmentType].IsChanged = true;
                profile.Fields.IsDirty = true;
            }

            adapter.SaveEntity(profile);

            // Update the cache with the saved profile and reload the list on next access
            lock (profileCache)
            {
                InvalidateCache();
            }
        }

        /// <summary>
        /// Removes any deleted package profile entities
        /// </summary>
        private static bool RemoveDeletedPackageProfiles(ShippingProfileEntity profile, DataConnection adapter)
        {
            bool result = false;

            // actually remove any pending deleted items, since they won't get removed otherwise because they no longer have a relation to the profile
            foreach (PackageProfileEntity package in profile.Packages.Where(p => p.Fields.State == EntityState.Deleted).ToList())
            {
                if (package.IsNew)
                {
                    // Just remove it, no need for a round trip
                    profile.Packages.Remove(package);
                }
                else
                {
                    // Existing in the db, so set the state so we can delete it
                    package.Fields.State = EntityState.Fetched;

                    // the DeleteEntity call will reload the relations on package.  So we remove it first from the collection
                    profile.Packages.Remove(package);

                    adapter.DeleteEntity(package);

                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Determine if another Shipping Profile already uses the provided profile's name
        /// </summary>
        public static bool IsNameDuplicate(IShippingProfileEntity profile)
        {
            if (profile == null)
            {
                return false;
            }

            return ShippingProfileCollection.GetCount(DataConnection2.GetDefault(), ShippingProfileFields.ShippingProfileID != profile.ShippingProfileID & ShippingProfileFields.Name == profile.Name) > 0;
        }

        /// <summary>
        /// Gets the Shipment Type primary profile for the provided shipment type
        /// </summary>
        public static ShippingProfileEntity GetPrimaryProfile(ShipmentTypeCode shipmentType) =>
            GetProfileList().FirstOrDefault(p => p.ShipmentType == shipmentType && p.ShipmentTypePrimary);

        /// <summary>
        /// Make the shipment type's primary profile, with the type's profile defaults, and save it, where the type has none
        /// (a carrier once set up)
        /// </summary>
        public static void CreatePrimaryProfile(ShipmentTypeCode shipmentType)
        {
            if (GetPrimaryProfile(shipmentType) != null)
            {
                return;
            }

            ShipmentType2 type = shipmentAdapterFactory.GetShipmentTypeDetailsByCode(shipmentType);
            ShippingProfileEntity profile = ShipmentOperations.ApplyColumnDefaults(new ShippingProfileEntity { Name = type.ShipmentTypeName });
            profile.ShipmentType = shipmentType;
            profile.ShipmentTypePrimary = true;

            PrepareProfile(profile, false, null);
            type.ApplyProfileDefaults(profile);
            SaveProfile(profile);
        }

        /// <summary>
        /// Get primary profile as a readonly entity
        /// </summary>
        public static IShippingProfileEntity GetReadOnlyPrimaryProfile(ShipmentTypeCode shipmentType) =>
            GetReadOnlyProfiles().FirstOrDefault(p => p.ShipmentType == shipmentType && p.ShipmentTypePrimary);

        /// <summary>
        /// Get the number of profiles, in total and per shipment type
        /// </summary>
        public static IDictionary<string, string> GetProfileCounts()
        {
            Dictionary<string, string> profileCounts = new Dictionary<string, string>();

            profileCounts.Add("".PadRight(18), GetReadOnlyProfiles().Count().ToString());

            foreach (var group in GetReadOnlyProfiles().GroupBy(c => c.ShipmentType))
            {
                var shipmentType = group.Key == null ? "".PadRight(18) : EnumDescriptions.GetApiValue(group.Key.Value);
                profileCounts.Add("".PadRight(18) + shipmentType.Replace("".PadRight(18), string.Empty) + "".PadRight(18), group.Count().ToString());
            }

            return profileCounts;
        }

        /// <summary>
        /// Loads all the detail sections for a given profile
        /// </summary>
        public static void PrepareProfile(ShippingProfileEntity profile, bool refetch, DataConnection dataProvider)
        {
            // Make sure we are loaded
            if (!profile.IsNew && refetch)
            {
                LoadChildDetails(profile, dataProvider);
            }

            // If we have no packages, they should be use defaults.  We do this after the refetch above so that
            // it doesn't destroy its state.
            if (CollectionCopier.IsNullOrEmpty(profile.Packages))
            {
                if (profile.ShipmentType == null || !shipmentAdapterFactory.GetShipmentTypeDetailsByCode(profile.ShipmentType.Value).SupportsMultiplePackages)
                {
                    // WorldShip's one package is a UPS package: its profile is edited in the UPS profile editor
                    profile.Packages.Add(profile.ShipmentType == ShipmentTypeCode.UpsWorldShip ? new UpsProfilePackageEntity() : new PackageProfileEntity());
                }
            }

            SetTypedDetailEntity(profile, refetch, dataProvider);
        }

        /// <summary>
        /// Set the appropriate provider type based on the profile.ShipmentType
        /// </summary>
        private static void SetTypedDetailEntity(ShippingProfileEntity profile, bool refetch, DataConnection dataProvider)
        {
            if (profile.ShipmentType != null)
            {
                if (profile.ShipmentType != ShipmentTypeCode.None)
                {
                    var code = profile.ShipmentType.Value;
                    var (member, type) = GetMemberType(code);

                    SetTypedProfile(profile, member, type, refetch, dataProvider);

                    if (PostalCarrierSupport.IsPostalShipmentType(code) && code != ShipmentTypeCode.PostalWebTools)
                    {
                        var (postalMember, postalType) = GetPostalMemberType(code);

                        SetTypedProfile(profile.Postal, postalMember, postalType, refetch, dataProvider);
                    }
                }
            }
        }

        /// <summary>
        /// Get the member and type based on the provided shipment type
        /// </summary>
        private static (string member, Type type) GetPostalMemberType(ShipmentTypeCode shipmentType)
        {
            switch (shipmentType)
            {
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia:
                    return ("Endicia", typeof(EndiciaProfileEntity));

                case ShipmentTypeCode.Usps:
                case ShipmentTypeCode.Express1Usps:
                    return ("Usps", typeof(UspsProfileEntity));

                default:
                    throw new InvalidOperationException("No postal member type for: ");
            }
        }

        /// <summary>
        /// Get the member and type based on the shipmentType
        /// </summary>
        private static (string, Type) GetMemberType(ShipmentTypeCode shipmentType)
        {
            switch (shipmentType)
            {
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    return ("Ups", typeof(UpsProfileEntity));

                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Usps:
                case ShipmentTypeCode.Express1Usps:
                    return ("Postal", typeof(PostalProfileEntity));

                case ShipmentTypeCode.FedEx:
                    return ("FedEx", typeof(FedExProfileEntity));

                case ShipmentTypeCode.OnTrac:
                    return ("OnTrac", typeof(OnTracProfileEntity));

                case ShipmentTypeCode.iParcel:
                    return ("IParcel", typeof(IParcelProfileEntity));

                case ShipmentTypeCode.Other:
                    return ("Other", typeof(OtherProfileEntity));

                case ShipmentTypeCode.BestRate:
                    return ("BestRate", typeof(BestRateProfileEntity));

                case ShipmentTypeCode.AmazonSFP:
                    return ("AmazonSFP", typeof(AmazonSFPProfileEntity));

                case ShipmentTypeCode.AmazonSWA:
                    return ("AmazonSWA", typeof(AmazonSWAProfileEntity));

                case ShipmentTypeCode.DhlExpress:
                    return ("DhlExpress", typeof(DhlExpressProfileEntity));

                case ShipmentTypeCode.DhlEcommerce:
                    return ("DhlEcommerce", typeof(DhlEcommerceProfileEntity));

                case ShipmentTypeCode.Asendia:
                    return ("Asendia", typeof(AsendiaProfileEntity));
            }

            throw new InvalidOperationException(string.Format("A profile type has not been defined for: {0}", shipmentType));
        }

        /// <summary>
        /// Sets the typed profile member
        /// </summary>
        private static void SetTypedProfile(EntityBase2 parent, string member, Type type, bool refetch, DataConnection dataProvider)
        {
            System.Reflection.PropertyInfo propertyInfo = GetProperty(parent, member);

            // To reload the member we have to set it to null first, otherwise it will just return what it already has.
            if (refetch)
            {
                propertyInfo.SetValue(parent, null, null);
            }

            if (propertyInfo.GetValue(parent, null) == null)
            {
                EntityBase2 profile;
                if (parent.Fields.State != EntityState.New)
                {
                    profile = (EntityBase2) Activator.CreateInstance(type, parent.Fields["ShippingProfileID"].CurrentValue);
                    dataProvider.FetchEntity(profile);
                }
                else
                {
                    profile = (EntityBase2) Activator.CreateInstance(type);
                }

                propertyInfo.SetValue(parent, profile, null);

                // Need to make it dirty and not fetched so that LLBLGen knows to save it.  Plus, its fields were set
                // with all the defaults (as a result of passing the ShippingProfileID above() which we really only need
                // for the ExpectedFetchResultCheck.
                if (profile.Fields.State != EntityState.Fetched)
                {
                    profile.Fields.State = EntityState.New;
                }
            }
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        private static System.Reflection.PropertyInfo GetProperty(EntityBase2 parent, string member)
        {
            Type entityType = parent.GetType();
            string key = entityType.FullName + ":" + member;

            // Caching this to boost performance
            System.Reflection.PropertyInfo propertyInfo; 
            if (!propertyCache.TryGetValue(key, out propertyInfo))
            {
                propertyInfo = entityType.GetProperty(member);
                propertyCache[key] = propertyInfo;
            }

            return propertyInfo;
        }

        /// <summary>
        /// Clear the packages collection and reload from the db
        /// </summary>
        private static void LoadChildDetails(ShippingProfileEntity profile, DataConnection dataProvider)
        {
            profile.Packages.Clear();

            // Fetch the new packages
            dataProvider.FetchEntityCollection(profile.Packages, new RelationPredicateBucket(PackageProfileFields.ShippingProfileID == profile.ShippingProfileID));

            // Keep the packages sorted.
            profile.Packages.Sort(0, System.ComponentModel.ListSortDirection.Ascending);
        }
    }
}
