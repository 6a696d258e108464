using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Users.Security;

namespace RenvaTia.Users
{
    /// <summary>
    /// Provides a cached access to the available users
    /// </summary>
    public static class UserState
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(UserState));

        // The collection of all users
        static bool usersDirty = false;
        static EntityCache<UserEntity> users;

        /// <summary>
        /// Initialize
        /// </summary>
        public static void Initialize()
        {
            users = new EntityCache<UserEntity>();
            SortUsers();
        }

        /// <summary>
        /// Mark the user collection as out-of-date
        /// </summary>
        public static void Invalidate()
        {
            lock (users)
            {
                usersDirty = true;
            }
        }

        /// <summary>
        /// Sort the users.  Should be marked in a lock.
        /// </summary>
        private static void SortUsers()
        {
            lock (users)
            {
                // the table is read again when dirty (as DimensionsProfileCache asks it), so users saved after the start (or by
                // another computer) show
                if (users.IsDirty || users.EntityCollection != null)
                {
                    users.EntityCollection.Sort((int) UserFieldIndex.Username, ListSortDirection.Ascending);
                }

                usersDirty = false;
            }
        }

        /// <summary>
        /// Get the current list of available users.
        /// </summary>
        private static List<UserEntity> GetUsers()
        {
            lock (users)
            {
                // If we need to fetch and sort
                if (usersDirty)
                {
                    SortUsers();
                }

                // Exclude the super user
                return EntityCollectionHelper.CloneList<UserEntity>(users.EntityCollection.Where(u => u.UserID != SuperUser.GetSuperUserId()));
            }
        }

        /// <summary>
        /// Get the given user.  Null if not found.
        /// </summary>
        public static UserEntity GetUserById(long userID)
        {
            // Bypass the DB if we are asking for the super user
            if (userID == SuperUser.GetSuperUserId())
            {
                return SuperUser.GetSuperUserEntity();
            }

            return GetUsers().SingleOrDefault(u => u.UserID == userID);
        }

        /// <summary>
        /// Get users from the database. If includeDeleted is set to false, only active (not deleted) users will be returned. If true, ALL
        /// users that exist in the database will be returned
        /// </summary>
        /// <param name="includeDeleted">Should deleted users be included in the list. If false, a new List will be created
        /// that excludes any deleted users.</param>
        /// <returns></returns>
        public static List<UserEntity> GetUsers(bool includeDeleted)
        {
            if (includeDeleted)
            {
                return GetUsers();
            }

            return GetUsers().Where(u => !u.IsDeleted).ToList();
        }
    }
}
