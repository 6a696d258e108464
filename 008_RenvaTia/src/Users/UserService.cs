using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Users.Logon;

namespace RenvaTia.Users
{
    /// <summary>
    /// RenvaTia user specific code
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class UserService : UserSession
    {
        readonly ConnectionManager2 sqlSession;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserService(ConnectionManager2 sqlSession)
        {
            this.sqlSession = sqlSession;
        }

        /// <summary>
        /// The logged in User
        /// </summary>
        public UserEntity User => UserSession2.User;

        /// <summary>
        /// This computer
        /// </summary>
        public ComputerEntity GetComputer() => UserSession2.Computer;

        /// <summary>
        /// The current user's settings
        /// </summary>
        public IUserSettingsEntity GetUserSettings() => UserSession2.User?.Settings;

        /// <summary>
        /// Attempt a logon
        /// </summary>
        public bool Logon(LogonCredentials logonParams)
        {
            // All three credential parts are passed through unchanged; the result says whether the
            // logon succeeded.
            return UserSession2.TryLogon(logonParams.Username, logonParams.Password, logonParams.Remember);
        }

        /// <summary>
        /// Ensure the given user is authorized for the active feature restriction profile
        /// </summary>
        public bool SetUserEnabled(UserEntity user, bool showMessageIfErrors)
        {
            return UserSession2.EnsureFullyAuthorized(user, showMessageIfErrors);
        }

        /// <summary>
        /// Ensures that the batch token is valid, meaning that the user logged on with a session token.
        /// </summary>
        public bool IsAuthenticated()
        {
            // Unlike UpdateSession, this only checks the token and reports the result.
            return UserSession2.TryEnsureSessionToken();
        }

        /// <summary>
        /// Attempts repair of the batch token, if needed, meaning that the user logged on with a session token.
        /// </summary>
        public bool UpdateSession(bool showMessageIfErrors)
        {
            UserSession2.EnsureSessionToken(showMessageIfErrors);
            // Always reports true, whatever the repair attempt found; errors are only surfaced
            // through the message flag.
            return true;
        }

        /// <summary>
        /// Are we currently logged in
        /// </summary>
        public bool IsLoggedOn() => UserSession2.IsLoggedOn();

        /// <summary>
        /// Update the user settings.
        /// </summary>
        public void UpdateUserSettings(Action<UserSettingsEntity> updateFunction)
        {
            UserSettingsEntity settings = UserSession2.User?.Settings;

            // When no user is logged on, or the user has no settings, the update function is never
            // called and nothing is saved.
            if (settings is null)
            {
                return;
            }

            using (DataConnection connection = sqlSession.CreateAdapter())
            {
                // The update function runs inside the connection scope, so the save sees exactly
                // the state it leaves behind; an exception from it skips the save and still
                // disposes the connection.
                updateFunction(settings);
                connection.SaveEntity(settings);
            }
        }
    }
}
