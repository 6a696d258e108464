using System;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users.Logon;
using SeltezaOnly = Selteza.Shared.Threading;

namespace RenvaTia.Users
{
    /// <summary>
    /// Creates users and runs logon actions, subject to the license status
    /// </summary>
    public class UserAuthenticationService : UserAccountService
    {
        private readonly UserSession userSession;
        private readonly LicenseService licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserAuthenticationService(UserSession userSession, LicenseService licenseService)
        {
            this.userSession = userSession;
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Create a user, using the username as the email as well
        /// </summary>
        public UserEntity AuthenticateUser(string username, string password, bool isAdmin) =>
            UserManager.CreateUser(username, username, password, isAdmin);

        /// <summary>
        /// Log on through the user session
        /// </summary>
        public Result2<LogonStatus> LogonAutomatically() =>
            PerformLogon(() => userSession.IsAuthenticated());

        /// <summary>
        /// Log on with the given credentials
        /// </summary>
        public Result2<LogonStatus> Logon(LogonCredentials credentials) =>
            PerformLogon(() => userSession.Logon(credentials));

        /// <summary>
        /// Log on as the given user
        /// </summary>
        public Result2<LogonStatus> LogonUser(UserEntity user, bool enabled) =>
            PerformLogon(() => userSession.SetUserEnabled(user, enabled));

        /// <summary>
        /// Check the license, then run the logon action
        /// </summary>
        private Result2<LogonStatus> PerformLogon(Func<bool> logonAction)
        {
            Result2<LicenseLevel> licenseStatus = licenseService.GetLicenseStatus();

            if (licenseStatus.Value == LicenseLevel.Full)
            {
                return Result2<LogonStatus>.FromError(licenseStatus.Message, LogonStatus.LicenseRestricted);
            }

            if (!logonAction())
            {
                return Result2<LogonStatus>.FromError(SeltezaOnly.ResourceLookup.CreateTimeout("", 16), LogonStatus.Failed);
            }

            return Result2<LogonStatus>.FromSuccess(LogonStatus.Success);
        }
    }
}
