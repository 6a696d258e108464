using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Settings;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.Users
{
    /// <summary>
    /// Routines for dealing with RenvaTia users
    /// </summary>
    [SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5", Justification = "This is what RenvaTia currently uses")]
    public static class UserManager
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(UserManager));

        /// <summary>
        /// The settings changed (the refresh controller's signal, as the caches get it). Nothing to drop: the users are
        /// read from the database on each call (UserState keeps the current user's state and is invalidated beside this).
        /// </summary>
        public static void CheckForChangesNeeded()
        {
        }

        /// <summary>
        /// Determines if any users exist in the database
        /// </summary>
        public static bool HasUsers()
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbCommand cmd = DbCommandHelper.CreateCommand(con);
                cmd.CommandText = "";

                DbCommandExtensions.AddParameterWithValue(cmd, "", SuperUser.GetSuperUserId());

                return (int) DbCommandHelper.ExecuteScalarCommand(cmd) > 0;
            }
        }

        /// <summary>
        /// Determines if the passed in username already exists in the database
        /// </summary>
        public static bool UsernameExists(string name)
        {
            return UsernameExistsForOtherUser(name, null);
        }

        /// <summary>
        /// Determines whether the username already exists (with the exclusion of the given id)
        /// </summary>
        public static bool UsernameExistsForOtherUser(string name, UserEntity excludeUserId)
        {
            IPredicate filter = UserFields.Username == name;

            if (excludeUserId != null)
            {
                filter = new PredicateExpression(filter, PredicateExpressionOperator.And, UserFields.UserID != excludeUserId.UserID);
            }

            return UserCollection.GetCount(DataConnection2.GetDefault(), filter) > 0;
        }


        /// <summary>
        /// Creates new user in a new transaction.
        /// </summary>
        public static UserEntity CreateUser(string username, string email, string password, bool admin)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                UserEntity user = CreateUserInTransaction(username, email, password, admin, adapter);

                adapter.Commit();

                return user;
            }
        }

        /// <summary>
        /// Creates new user within the transaction of the given adapter.
        /// </summary>
        public static UserEntity CreateUserInTransaction(string username, string email, string password, bool admin, DataConnection2 adapter)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException(nameof(adapter));
            }

            if (!adapter.InSystemTransaction)
            {
                throw new InvalidOperationException("CreateUserInTransaction needs to take place in a transaction due to making multiple database adjustments.");
            }

            UserEntity user = new UserEntity
            {
                Username = username,
                Password = HashPassword(password),
                Email = email,
                IsAdmin = admin,
                IsDeleted = false
            };

            try
            {
                adapter.SaveAndRefetch(user);
                SaveDefaultFilterLayouts(adapter, user);
                return user;
            }
            catch (ORMQueryExecutionException ex)
            {
                if (ex.Message.Contains(""))
                {
                    log.ErrorFormat("An attempt was made to insert a new user named '{0}', which already exists.", username);

                    // It is likely that another user inserted a user with the same name of this user since we checked.
                    throw new DuplicateNameException("The user '" + username + "' already exists.", ex);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Used to create default settings for a user
        /// </summary>
        /// <param name="adapter">database connection to use to save the user's settings</param>
        /// <param name="user">The user being created</param>
        public static void SaveDefaultFilterLayouts(DataConnection2 adapter, UserEntity user)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException("adapter");
            }

            // Create the default filter layout
            FilterLayoutEntity orderFilterLayout = FilterNodeFactory.CreateDefaultLayout(user, FilterTarget.Orders);
            adapter.SaveEntity(orderFilterLayout);

            FilterLayoutEntity customerFilterLayout = FilterNodeFactory.CreateDefaultLayout(user, FilterTarget.Customers);
            adapter.SaveEntity(customerFilterLayout);

            CreateUserSettings(user, adapter);
        }

        /// <summary>
        /// Create a set of permissions granting order and shipment editing for all existing stores
        /// </summary>
        public static UserPermissions GetRestrictedPermissions()
        {
            UserPermissions defaultSet = new UserPermissions();

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                long storeID = store.StoreID;

                defaultSet.GrantPermissionForEntity(PermissionType.OrdersEditNotes, storeID);
                defaultSet.GrantPermissionForEntity(PermissionType.OrdersEditStatus, storeID);
                defaultSet.GrantPermissionForEntity(PermissionType.OrdersSendEmail, storeID);
                defaultSet.GrantPermissionForEntity(PermissionType.ShipmentsCreateEditProcess, storeID);
            }

            defaultSet.GrantPermission(PermissionType.ScanToShipRestriction);

            return defaultSet;
        }

        /// <summary>
        /// Gets the defautt permssions for new users
        /// </summary>
        public static UserPermissions GetDefaultPermissions()
        {
            UserPermissions defaults = new UserPermissions();

            foreach (StoreEntity storeEntity in StoreLookup.GetAllStores())
            {
                defaults.GrantPermissionForEntity(PermissionType.ShipmentsCreateEditProcess, storeEntity.StoreID);
                defaults.GrantPermissionForEntity(PermissionType.OrdersModify, storeEntity.StoreID);
            }

            return defaults;
        }

        /// <summary>
        /// Creates and inserts settings for the given user
        /// </summary>
        private static void CreateUserSettings(UserEntity user, DataConnection2 adapter)
        {
            long filterLayout = FilterIdGenerator.GetDefaultLayoutID(FilterTarget.Orders);
            UserSettingsEntity settings = new UserSettingsEntity
            {
                User = user,
                DisplayColorScheme = 0,
                DisplaySystemTray = false,
                WindowLayout = AppearanceLayoutManager.ReadEmbeddedDefault(),
                GridMenuLayout = null,
                FilterInitialUseLastActive = false,
                OrderFilterLastActive = filterLayout,
                FilterInitialSpecified = filterLayout,
                FilterInitialSortType = 0,
                OrderFilterExpandedFolders = null,
                CustomerFilterLastActive = FilterIdGenerator.GetDefaultLayoutID(FilterTarget.Customers),
                CustomerFilterExpandedFolders = null,
                ShippingWeightFormat = 0,
                OrderDoubleClick = 1,
                TemplateLastSelected = 0,
                SingleScanSettings = 0,
                AutoWeigh = false,
                UIMode = UIMode.Normal,
                LastReleaseNotesSeenVersion = VersionInfo.GetCurrentVersion(),
                RequireVerificationToShip = false
            };

            adapter.SaveAndRefetch(settings);
        }

        /// <summary>
        /// Attempt to login the give user to the specified database, returns the UserEntity, unless the login fails or the user is deleted
        /// </summary>
        public static UserEntity Authenticate(string name, string password)
        {
            PrefetchPath2 path = new PrefetchPath2(EntityType.UserEntity);
            path.Add(UserEntity.PrefetchPathSettings);

            UserCollection users = UserCollection.Fetch(DataConnection2.GetDefault(),
                (UserFields.Username == name & UserFields.Password == HashPassword(password)) & UserFields.IsDeleted == false,
                path);

            if (users.Count == 1)
            {
                UserEntity user = users[0];

                // A user without settings cannot be logged in
                if (user.Settings == null)
                {
                    throw new NotFoundException("The User '" + name + "' could not be deserialized.\n\nPlease email RenvaTia support.");
                }

                return user;
            }

            return null;
        }

        /// <summary>
        /// Gets the ID of the user with the given credentials, or -1 if there is none.
        /// </summary>
        public static long GetUserId(string username, string password)
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbCommand cmd = DbCommandHelper.CreateCommand(con);
                cmd.CommandText = "SELECT MAX(UserID) " +
                                    "FROM  [User] " +
                                    "WHERE Username = @username AND Password = @password";

                DbCommandExtensions.AddParameterWithValue(cmd, "@username", username);
                DbCommandExtensions.AddParameterWithValue(cmd, "@password", HashPassword(password));

                object value = DbCommandHelper.ExecuteScalarCommand(cmd);

                return (value == null || value is DBNull) ?
                        -1 :
                        (long) value;
            }
        }

        /// <summary>
        /// Hashes the given password
        /// </summary>
        public static byte[] HashPassword(string password)
        {
            byte[] input = Encoding.UTF8.GetBytes(password);

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string base64 = Convert.ToBase64String(md5.ComputeHash(input));

            // Don't go over 32 chars; otherwise we'll get a "FailIfTruncated" error.
            return Encoding.UTF8.GetBytes(base64.Substring(0, Math.Min(32, base64.Length)));
        }
    }
}
