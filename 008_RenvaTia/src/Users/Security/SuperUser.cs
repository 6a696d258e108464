using System;
using System.Data.Common;
using Selteza.Shared.Data;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Settings;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Utility for working with the built-in super user
    /// </summary>
    public static class SuperUser
    {
        static UserEntity builtIn;
        static UserPermissionChecker builtInPermissions;

        /// <summary>
        /// Constructor
        /// </summary>
        static SuperUser()
        {
            builtIn = new UserEntity();
            builtIn.UserID = UserEntity.SuperUserID;
            builtIn.Username = UserEntity.SuperUserInternalName;
            builtIn.IsAdmin = true;
            builtIn.IsNew = false;
            builtIn.IsDirty = false;
            builtIn.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;

            builtIn.Settings = new UserSettingsEntity();
            builtIn.Settings.UIMode = UIMode.Classic;

            builtInPermissions = new UserPermissionChecker((UserPermissions) null, true);
        }

        /// <summary>
        /// Creates the built-in super user in the database.
        /// </summary>
        public static void CreateSuperUser(DataConnection2 adapter)
        {
            UserEntity user = new UserEntity();
            user.UserID = UserEntity.SuperUserID;
            user.Username = UserEntity.SuperUserInternalName;
            user.Password = UserManager.HashPassword(Guid.NewGuid().ToString());
            user.Email = "";
            user.IsAdmin = true;
            user.IsDeleted = false;

            adapter.TestConstraints = true;
            adapter.SaveEntity(user, false, false);
            adapter.TestConstraints = false;

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                long defaultUserID = (long) DbCommandHelper.CreateCommandWithText(con, string.Format("SELECT TOP 1 {0} FROM [User] ORDER BY [{0}] ASC",
                    EntityCollectionHelper.GetEntityId(EntityType.UserEntity), UserEntity.SuperUserID)).ExecuteScalar();

                DbCommand cmd = DbCommandHelper.CreateCommand(con);
                cmd.CommandText = string.Format("UPDATE {0} SET RootUserID = {2} WHERE {1} = {2}",
                    DataConnection2.GetTableName(EntityType.UserEntity), defaultUserID);
                DbCommandHelper.ExecuteNonQueryCommand(cmd);
            }
        }

        /// <summary>
        /// Get the built-in super-user entity, which will have full permissions.
        /// </summary>
        public static UserEntity GetSuperUserEntity()
        {
            return builtIn;
        }

        /// <summary>
        /// The display name for the builtin Super user
        /// </summary>
        public static string DisplayName
        {            
            get
            {
                return UserEntity.SuperUserDisplayName;
            }
        }

        /// <summary>
        /// Get the built-in super user's permissions, which will have full permissions to everything
        /// </summary>
        public static UserPermissionChecker GetSuperUserSession()
        {
            return builtInPermissions;
        }

        /// <summary>
        /// Get the ID of the built-in super user
        /// </summary>
        public static long GetSuperUserId()
        {
            return UserEntity.SuperUserID;
        }
    }
}
