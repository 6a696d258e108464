using System;
using System.IO;
using System.Xml.Linq;
using log4net;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Settings;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Security;

namespace RenvaTia.Users
{
    /// <summary>
    /// The user logged on to the program on this computer, the computer itself, and the logged on user's permissions
    /// </summary>
    public static class UserSession2
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UserSession2));

        static UserEntity user;
        static ComputerEntity computer;
        static SecurityContext security;
        static string userBeingLoggedOn;
        static AuditScope auditingDisabled;

        /// <summary>
        /// The logged on user, or null
        /// </summary>
        public static UserEntity User => user;

        /// <summary>
        /// This computer, once the session is initialized for the database
        /// </summary>
        public static ComputerEntity Computer => computer;

        /// <summary>
        /// The ID of this computer
        /// </summary>
        public static long ComputerID => computer.ComputerID;

        /// <summary>
        /// The permissions of the logged on user, or null
        /// </summary>
        public static SecurityContext Security => security;

        /// <summary>
        /// The name of this computer
        /// </summary>
        public static string MachineName => Environment.MachineName;

        /// <summary>
        /// Is a user logged on
        /// </summary>
        public static bool IsLoggedOn() => user != null;

        /// <summary>
        /// The logged on user, or null
        /// </summary>
        public static UserEntity GetUser() => user;

        /// <summary>
        /// The logged on user, or null
        /// </summary>
        public static UserEntity GetCurrentUser() => user;

        /// <summary>
        /// The logged on user, or null
        /// </summary>
        public static UserEntity GetLoggedInUser() => user;

        /// <summary>
        /// This computer
        /// </summary>
        public static ComputerEntity GetComputer() => computer;

        /// <summary>
        /// The permissions of the logged on user, or null
        /// </summary>
        public static SecurityContext GetSecurity() => security;

        /// <summary>
        /// The permissions of the logged on user, or null
        /// </summary>
        public static SecurityContext GetSecurityContext() => security;

        /// <summary>
        /// The name of the user logging on or logged on (what each connection records as its user), or empty
        /// </summary>
        public static string GetUserBeingLoggedOn() => user?.Username ?? userBeingLoggedOn ?? string.Empty;

        /// <summary>
        /// Does the logged on user work in the order lookup mode
        /// </summary>
        public static bool PrefersOrderLookup() => user?.Settings?.UIMode == UIMode.OrderLookup;

        /// <summary>
        /// Does the logged on user work in the simple mode
        /// </summary>
        public static bool IsSimpleMode() => user?.Settings?.UIMode == UIMode.Simple;

        /// <summary>
        /// Ends the session for a new one: no user is logged on
        /// </summary>
        public static void InitializeForCurrentSession() => Reset();

        /// <summary>
        /// Starts the session for the database now connected: this computer is loaded (or registered) and no user is logged on
        /// </summary>
        public static void InitializeForCurrentDatabase()
        {
            Reset();
            ComputerCache.Initialize();
            computer = ComputerCache.GetOrCreateCurrent();

            // the status presets, whose store defaults every download and new order reads
            RenvaTia.Stores.StatusPresets.Initialize();

            // the FTP accounts' cache, which reading an FTP store's account needs
            RenvaTia.FileTransfer.FtpAccountRepository.Initialize();

            // the OnTrac accounts' cache, which the heartbeat's InvalidateCache and every read of the accounts (the OnTrac
            // shipment type's HasAccounts) need
            RenvaTia.Shipping.Carriers.OnTrac.OnTracAccountRepository.Initialize();

            // the dimensions profiles' cache, which every dimensions editor (profile and shipment screens) lists
            RenvaTia.Shipping.Editing.DimensionsProfileCache.Initialize();
            // the template caches, which the template manager and every template menu read
            RenvaTia.Templates.TemplateManager.Reload();
            // the shipping origins' cache, which the shipping settings window (its origin list) reads on load
            RenvaTia.Shipping.Settings.Origin.ShippingOriginCache.Initialize();
        }

        /// <summary>
        /// Starts the session for the database; a mode without a user interface runs as the built-in super user
        /// </summary>
        public static void InitializeForCurrentDatabase(ExecutionModeEvent executionMode)
        {
            InitializeForCurrentDatabase();
            InitializeForExecutionMode(executionMode);
        }

        /// <summary>
        /// A mode without a user interface (service, command line) runs as the built-in super user
        /// </summary>
        public static void InitializeForExecutionMode(ExecutionModeEvent executionMode)
        {
            if (executionMode != null && !executionMode.HasUserInterface())
            {
                user = SuperUser.GetSuperUserEntity();
                security = SuperUser.GetSuperUserSession();
            }
        }

        /// <summary>
        /// Logs on the user with the given name and password; remembers the logon on this computer when asked
        /// </summary>
        public static bool TryLogon(string username, string password, bool remember)
        {
            userBeingLoggedOn = username;

            try
            {
                UserEntity authenticated = UserManager.Authenticate(username, password);
                if (authenticated == null)
                {
                    log.InfoFormat("Logon failed for '{0}'.", username);
                    return false;
                }

                user = authenticated;
                security = new UserPermissionChecker(authenticated);
                SaveRememberedLogon(username, remember ? password : null);

                log.InfoFormat("User '{0}' logged on.", username);
                return true;
            }
            finally
            {
                userBeingLoggedOn = null;
            }
        }

        /// <summary>
        /// Logs on as the given user without a password (the program acting for a user it already holds); a deleted
        /// user is refused, with a message when asked
        /// </summary>
        public static bool EnsureFullyAuthorized(UserEntity account, bool showMessageIfErrors)
        {
            if (account == null || account.IsDeleted)
            {
                log.InfoFormat("Logon refused for '{0}'.", account?.Username);
                if (showMessageIfErrors)
                {
                    MessageHelper.ShowError(null, "The user can not log on.");
                }

                return false;
            }

            user = account;
            security = new UserPermissionChecker(account);
            return true;
        }

        /// <summary>
        /// True if a user is logged on
        /// </summary>
        public static bool TryEnsureSessionToken() => user != null;

        /// <summary>
        /// When no user is logged on, logs on again with the logon remembered on this computer; a failure is
        /// shown when asked
        /// </summary>
        public static void EnsureSessionToken(bool showMessageIfErrors)
        {
            if (user != null)
            {
                return;
            }

            (bool remembered, string username, string password) = GetRememberedLogon();
            if (remembered && !TryLogon(username, password, true) && showMessageIfErrors)
            {
                MessageHelper.ShowError(null, "The remembered logon failed.");
            }
        }

        /// <summary>
        /// Logs the user off, forgetting a remembered logon
        /// </summary>
        public static void Logoff() => Logoff(true);

        /// <summary>
        /// Logs the user off; a remembered logon is forgotten when asked
        /// </summary>
        public static void Logoff(bool clearRememberMe)
        {
            if (user != null)
            {
                log.InfoFormat("User '{0}' logged off.", user.Username);

                if (clearRememberMe)
                {
                    SaveRememberedLogon(user.Username, null);
                }
            }

            user = null;
            security = null;
        }

        /// <summary>
        /// Forgets the logged on user and this computer
        /// </summary>
        public static void Reset()
        {
            user = null;
            security = null;
            computer = null;
        }

        /// <summary>
        /// Turns auditing of this session's changes off (until turned on again) or back on
        /// </summary>
        public static void SetAuditingEnabled(bool enabled)
        {
            if (enabled)
            {
                auditingDisabled?.Dispose();
                auditingDisabled = null;
            }
            else if (auditingDisabled == null)
            {
                auditingDisabled = new AuditScope(AuditState.Disabled);
            }
        }

        /// <summary>
        /// Renames this computer's record when the machine's name has changed
        /// </summary>
        public static void UpdateLocalComputerName()
        {
            if (computer != null && computer.Name != Environment.MachineName)
            {
                computer.Name = Environment.MachineName;
                DataConnection2.Default.SaveEntity(computer);
            }
        }

        /// <summary>
        /// The logon remembered on this computer: whether there is one, its username and its password
        /// </summary>
        public static (bool, string, string) GetRememberedLogon()
        {
            XElement logon = LoadRememberedLogon();
            string password = (string) logon?.Element("Password");

            if (string.IsNullOrEmpty(password))
            {
                return (false, null, null);
            }

            return (true, (string) logon.Element("Username"), SecureText.Decrypt(password));
        }

        /// <summary>
        /// The name of the user that last logged on at this computer, or null
        /// </summary>
        public static string GetLastUsername() => (string) LoadRememberedLogon()?.Element("Username");

        /// <summary>
        /// The file of this computer's remembered logon
        /// </summary>
        private static string RememberedLogonFile => Path.Combine(AppDataPaths.GetCommonAppFolder(), "Logon.xml");

        private static XElement LoadRememberedLogon() =>
            File.Exists(RememberedLogonFile) ? XElement.Load(RememberedLogonFile) : null;

        private static void SaveRememberedLogon(string username, string password)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(RememberedLogonFile));
            new XElement("Logon",
                new XElement("Username", username),
                new XElement("Password", password == null ? string.Empty : SecureText.Encrypt(password))).Save(RememberedLogonFile);
        }
    }
}
