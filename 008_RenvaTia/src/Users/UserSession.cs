using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Users.Logon;

namespace RenvaTia.Users
{
    /// <summary>
    /// Session of the logged on user
    /// </summary>
    public interface UserSession
    {
        /// <summary>
        /// The logged on user
        /// </summary>
        UserEntity User { get; }

        /// <summary>
        /// The logged on computer
        /// </summary>
        ComputerEntity GetComputer();

        /// <summary>
        /// Settings of the logged on user
        /// </summary>
        IUserSettingsEntity GetUserSettings();

        /// <summary>
        /// Validate the given logon credentials
        /// </summary>
        bool Logon(LogonCredentials credentials);

        /// <summary>
        /// Can the given user log on
        /// </summary>
        bool SetUserEnabled(UserEntity user, bool flag);

        /// <summary>
        /// Is a user logged on
        /// </summary>
        bool IsLoggedOn();

        /// <summary>
        /// Validate the access of the session
        /// </summary>
        bool UpdateSession(bool flag);

        /// <summary>
        /// Is this a remote session
        /// </summary>
        bool IsAuthenticated();

        /// <summary>
        /// Update the settings of the logged on user
        /// </summary>
        void UpdateUserSettings(Action<UserSettingsEntity> update);
    }
}
