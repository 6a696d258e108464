using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using System.Collections.Immutable;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Class to provide global access to dimension profiles
    /// </summary>
    public static class DimensionsProfileCache
    {
        // Keep track of changes so we don't have to requery until something is edited
        private static bool isDirty = false;
        static EntityCache<DimensionsProfileEntity> profiles;
        private static ImmutableList<IDimensionsProfileEntity> readonlyProfiles = ImmutableList.Create<IDimensionsProfileEntity>();


        /// <summary>
        /// Initialize the profiles
        /// </summary>
        public static void Initialize()
        {
            profiles = new EntityCache<DimensionsProfileEntity>();
            RefreshProfiles();
        }

        /// <summary>
        /// Mark the profiles as dirty.
        /// </summary>
        public static void Invalidate()
        {
            lock (profiles)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// The dimensions profile list is dirty and must be requeried
        /// </summary>
        private static void RefreshProfiles()
        {
            lock (profiles)
            {
                if (profiles.IsDirty || profiles.EntityCollection != null)
                {
                    profiles.EntityCollection.Sort(1, ListSortDirection.Ascending);
                    readonlyProfiles = profiles.EntityCollection.Select(d => d.AsReadOnly()).ToImmutableList();
                }

                // Clean the dirty flag
                isDirty = false;
            }
        }

        /// <summary>
        /// Get a copy of the global list of profiles
        /// </summary>
        public static List<DimensionsProfileEntity> Profiles
        {
            get { return GetThreadSafeResponse(() => EntityCollectionHelper.CloneList<DimensionsProfileEntity>(profiles.EntityCollection)); }
        }

        /// <summary>
        /// Get the global list of read only profiles
        /// </summary>
        public static IEnumerable<IDimensionsProfileEntity> ReadOnlyProfiles
        {
            get { return GetThreadSafeResponse(() => readonlyProfiles); }
        }

        /// <summary>
        /// Get the profle from the list of profiles having the giving profile ID
        /// </summary>
        public static DimensionsProfileEntity FindById(long profileID)
        {
            return Profiles.FirstOrDefault(p => p.DimensionsProfileID == profileID);
        }

        /// <summary>
        /// Get the profle from the list of profiles having the giving profile ID
        /// </summary>
        public static IDimensionsProfileEntity FindReadOnlyById(long profileID) => ReadOnlyProfiles.FirstOrDefault(p => p.DimensionsProfileID == profileID);

        /// <summary>
        /// Update the properties of the profile associated with the profile ID.  If the profile ID
        /// is not found, it is treated as an unknown profile
        /// </summary>
        public static void FillFromProfile(DimensionsValues profile)
        {
            // Nothing to even check
            if (profile.ProfileID == 0)
            {
                return;
            }

            DimensionsProfileEntity profileEntity = FindById(profile.ProfileID);

            if (profileEntity == null)
            {
                profile.ProfileID = 0;
                profile.Length = 0;
                profile.Width = 0;
                profile.Height = 0;
                profile.Weight = 0;
                return;
            }

            profile.Length = profileEntity.Length;
            profile.Width = profileEntity.Width;
            profile.Height = profileEntity.Height;
            profile.Weight = profileEntity.Weight;
        }

        /// <summary>
        /// Wrap the given function with thread safety, and check for needed refreshes
        /// </summary>
        private static T GetThreadSafeResponse<T>(System.Func<T> query)
        {
            lock (profiles)
            {
                if (isDirty)
                {
                    RefreshProfiles();

                }
                // Just return the query
                return query();
            }
        }
    }
}
