using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users.Logon;

namespace RenvaTia.Users
{
    /// <summary>
    /// Used for user login and actions.
    /// </summary>
    public interface UserAccountService
    {
        /// <summary>
        /// Get the user that matches the given user name and password
        /// </summary>
        UserEntity AuthenticateUser(string username, string password, bool flag);

        /// <summary>
        /// A user tries to logon with the given credentials.
        /// </summary>
        Result2<LogonStatus> Logon(LogonCredentials credentials);

        /// <summary>
        /// Try to logon automatically as another database user
        /// </summary>
        Result2<LogonStatus> LogonAutomatically();

        /// <summary>
        /// Log on the given signed in user.
        /// </summary>
        Result2<LogonStatus> LogonUser(UserEntity signedInUser, bool removeTemporaryUser);
    }
}
