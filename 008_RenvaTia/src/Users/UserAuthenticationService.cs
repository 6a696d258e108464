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
        public UserEntity CreateUser(string username, string password, bool isAdmin) =>
            UserManager.CreateUser(username, username, password, isAdmin);

        /// <summary>
        /// Log on through the user session
        /// </summary>
        public Result<LogonStatus> Logon() =>
            PerformLogon(() => userSession.Logon());

        /// <summary>
        /// Log on with the given credentials
        /// </summary>
        public Result<LogonStatus> LogonWithCredentials(LogonCredentials credentials) =>
            PerformLogon(() => userSession.Logon(credentials));

        /// <summary>
        /// Log on as the given user
        /// </summary>
        public Result<LogonStatus> ApplyUserChange(UserEntity user, bool enabled) =>
            PerformLogon(() => userSession.Logon(user, enabled));

        /// <summary>
        /// Check the license, then run the logon action
        /// </summary>
        private Result<LogonStatus> PerformLogon(Func<bool> logonAction)
        {
            Result<LicenseLevel> licenseStatus = licenseService.GetLicenseStatus();

            if (licenseStatus.Value == LicenseLevel.Full)
            {
                return new Result<LogonStatus>(LogonStatus.LicenseRestricted, licenseStatus.Message);
            }

            if (!logonAction())
            {
                return new Result<LogonStatus>(LogonStatus.Failed, SeltezaOnly.ResourceLookup.CreateTimeout("", 16));
            }

            return new Result<LogonStatus>(LogonStatus.Success);
        }
    }
}
