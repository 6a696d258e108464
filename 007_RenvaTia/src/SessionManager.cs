/*
 * Keeps the logged-on user and session in static fields and drives login, logout, and re-login
 * after re-initialization. Login writes the user name to an XML file under the app data folder on
 * every successful attempt; when remember is on, it also writes a password encrypted with the user
 * name. TryAutoLogin reads that file back. Initialize runs the application initializers and clears
 * the session, then logs the previous user back in using the credentials still held in memory. All
 * state is static and shared by every caller, with no locking.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;

using log4net;

/// <summary>
/// Class for working with the session of the logged on user
/// </summary>
public static partial class SessionManager
{
    // Logger
    static ILog log = LogManager.GetLogger(typeof(SessionManager));

    // The user that is currently logged on.  Null if no one
    static UserSession loggedOnUser;

    // The session of the user that is currently logged on.  Null if no one
    static UserSession currentSession;

    // The loaded profile
    static string profile = null;

    // Name of the user of the current session
    static string userName = null;

    // Name of the user saved on the workstation
    static string savedUserName = "";

    // Password of the user saved on the workstation
    static string savedPassword = "";

    // True if the user chose to remember the credentials on the workstation
    static bool rememberCredentials;

    /// <summary>
    /// Initialize using the main window's context
    /// </summary>
    public static void Start()
    {
        // Uses the context from MainWindowHost.a(). Initialize also falls back to that same call
        // when handed null.
        Initialize(MainWindowHost.a());
    }

    /// <summary>
    /// Initialize the session, logging back in with the saved credentials if a user was logged on
    /// </summary>
    public static void Initialize(ExecutionContext context)
    {
        if (context == null)
        {
            context = MainWindowHost.a();
        }

        // These initializers run in this fixed order on every call, before any session state is
        // cleared.
        ApplicationInitializer.a();

        ShellInitializer.b(context);

        PostalShipmentPreparer.a();

        ServiceInitializer.a();

        ProtocolInitializer.a();

        DataInitializer.b();

        // Flag for later if someone was logged on or not
        bool wasLoggedOn = (GetCurrentUser() != null);

        // Logout
        ClearSession();

        // wasLoggedOn was read before ClearSession, because ClearSession nulls currentSession and
        // GetCurrentUser could then report no one. When AppEnvironment.f() is false, the method
        // logs and stops, leaving the session cleared.
        if (!AppEnvironment.f())
        {
            log.Info(LookupTable.a("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒼᓎᓜᓜᓒᓘᓗᒉᓒᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍᒉᒑᒼᓚᓕᒼᓎᓜᓜᓒᓘᓗᒉᓗᓘᓝᒉᓌᓘᓗᓏᓒᓐᓞᓛᓎᓍᒒ"));
            return;
        }
        else
        {
            log.InfoFormat(LookupTable.a("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒼᓎᓜᓜᓒᓘᓗᒉᓒᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍᒉᒑᓤᒙᓦᒕᒉᓤᒚᓦᒒ"), AppEnvironment.a().a().b(), AppEnvironment.a().a().c());
            profile = ProfileLoader.aees();
            // ClearSession has just set userName to null, so previousUserName is null here. As a
            // result, the audit flag passed to Login below is true whenever aefb leaves userName
            // non-null.
            string previousUserName = userName;
            aefb();

            // If there is no UI, there is nothing else we can do but use the current user
            if (!context.IsUISupported)
            {
                // Without a UI, loggedOnUser is taken from SessionStore and currentSession stays
                // null.
                loggedOnUser = SessionStore.GetCurrentUser();
            }
            // Log back in with the saved credentials
            else if (wasLoggedOn)
            {
                // Uses the saved fields held in memory rather than rereading the file. A login
                // made in this process with remember off still logs back in this way. If the
                // credentials are now rejected, Login returns false, the session stays cleared,
                // and the result is ignored.
                Login(savedUserName, savedPassword, rememberCredentials, previousUserName != userName);
            }
        }
    }

    /// <summary>
    /// Initialize the application's modules
    /// </summary>
    public static void RegisterModules()
    {
        // Each module bootstrap runs once per call, in this listed order. No session state is read
        // or changed.
        ReportingBootstrap.acxk();
        ConfigurationBootstrap.a();
        ShippingBootstrap.a();
        CarrierBootstrap.a();

        MessageBootstrap.acud();
        CacheBootstrap.aczf();
        SchedulerBootstrap.aeba();
        PluginBootstrap.aecz();
        NotificationBootstrap.aecm();
        UpdateBootstrap.adxw();
        TemplateBootstrap.a();
        AuditBootstrap.adjw();

        ImportBootstrap.aeae();
        ExportBootstrap.adyz();
        MapBootstrap.a();
        OrderBootstrap.adml();
        ItemBootstrap.adms();
        CustomerBootstrap.adlc();
        StoreBootstrap.adnp();
        PrinterBootstrap.adnw();
        LabelBootstrap.adme();
        ReportBootstrap.adnk();
        DashboardBootstrap.a();
        SearchBootstrap.adnm();
        TrackingBootstrap.a();
        ServerBootstrap.adbc();
        ClientBootstrap.adbu();
        ShutdownBootstrap.adbk();
    }

    /// <summary>
    /// Clear the current session
    /// </summary>
    public static void ClearSession()
    {
        // The saved credential fields are deliberately left alone, which is what lets Initialize
        // log back in right after clearing.
        profile = null;

        loggedOnUser = null;
        currentSession = null;
        userName = null;
    }

    /// <summary>
    /// Get the session of the user who is currently logged on
    /// </summary>
    public static UserSession GetCurrentUser()
    {
        // When CurrentSettingsHolder.a() is non-null, or a() yields a session whose UserID equals
        // SessionStore.a(), the SessionStore session is returned instead of currentSession.
        if ((CurrentSettingsHolder.a() != null) || ((a() != null) && (a().UserID == SessionStore.a())))
        {
            return SessionStore.GetCurrentUser();
        }

        return currentSession;
    }

    /// <summary>
    /// Gets the current settings provider, or one with the default settings if there is none
    /// </summary>
    public static SettingsProvider GetSettingsProvider()
    {
        // The default provider is built even when it is then replaced by the current one.
        SettingsProvider settings = new SettingsProvider(DefaultSettingsSource.a);
        if (CurrentSettingsHolder.a() != null)
        {
            settings = CurrentSettingsHolder.a();
        }

        return settings;
    }

    /// <summary>
    /// Gets the name of the user of the current session
    /// </summary>
    public static string GetUsername()
    {
        return userName;
    }

    /// <summary>
    /// Indicates if a user is currently logged on
    /// </summary>
    public static bool IsLoggedOn()
    {
        // Follows the same rule as GetCurrentUser, so a SessionStore session counts as logged on
        // even when currentSession is null.
        return GetCurrentUser() != null;
    }

    /// <summary>
    /// Try to log in with the credentials saved on the workstation
    /// </summary>
    public static bool TryAutoLogin()
    {
        // All remembered state is reset first, so a missing or unreadable file leaves no
        // credentials from an earlier attempt.
        loggedOnUser = null;
        currentSession = null;
        savedUserName = "";
        savedPassword = "";
        rememberCredentials = false;

        // First see if the user wants to be remembered at all
        rememberCredentials = TryLoadSavedCredentials(out savedUserName, out savedPassword);
        // The && skips Login when nothing was remembered. The out arguments write straight into
        // the static fields, so they hold whatever was read even when Login fails.
        return rememberCredentials && Login(savedUserName, savedPassword, rememberCredentials);
    }

    /// <summary>
    /// Tries to get the saved user info.  Returns true if the password was remembered, but it may be invalid still.
    /// </summary>
    public static bool TryLoadSavedCredentials(out string userName, out string password)
    {
        userName = "";
        password = "";

        // A missing file means nothing is remembered, and both outputs stay empty.
        if (!File.Exists(GetConfigPath()))
        {
            return false;
        }

        try
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            document.XmlResolver = null;
            document.Load(GetConfigPath());

            XPathNavigator navigator = document.CreateNavigator();

            // Get the user name
            userName = XmlSettingReader.a(navigator, LookupTable.a("ᒘᒘᒾᓜᓎᓛᓗᓊᓖᓎ"), "");

            // Indicates they wanted to be remembered
            bool remember = XmlSettingReader.a(navigator, LookupTable.a("ᒘᒘᒻᓎᓖᓎᓖᓋᓎᓛ"), false);
            // Without the remember flag, only the user name is returned and the password stays
            // empty.
            if (remember)
            {
                // Get the password, using the username to do the decryption
                password = PasswordCipher.a(
                    XmlSettingReader.a(navigator, LookupTable.a("ᒘᒘᒹᓊᓜᓜᓠᓘᓛᓍ"), ""),
                    userName);

                return true;
            }
            else
            {
                return false;
            }
        }
        catch (XmlException ex)
        {
            // Only malformed XML is caught; file access errors and exceptions from
            // PasswordCipher.a propagate to the caller.
            log.Error(LookupTable.a("ᒮᓛᓛᓘᓛᒉᓛᓎᓊᓍᓒᓗᓐᒉᓜᓊᓟᓎᓍᒉᓞᓜᓎᓛᒉᓌᓛᓎᓍᓎᓗᓝᓒᓊᓕᓜᒗ"), ex);
            return false;
        }
    }

    /// <summary>
    /// Login with the specified credentials
    /// </summary>
    public static bool Login(string userName, string password, bool remember)
    {
        // Public logins always record the audit action; only the re-login inside Initialize can
        // skip it.
        return Login(userName, password, remember, true);
    }

    /// <summary>
    /// Login with the specified credentials, optionally recording the login for audit
    /// </summary>
    private static bool Login(string userName, string password, bool remember, bool logAudit)
    {
        // A null result from UserDataAccess.a is treated below as a failed login.
        loggedOnUser = UserDataAccess.a(userName, password);

        log.InfoFormat(LookupTable.a("ᒵᓘᓐᓒᓗᒉᓏᓘᓛᒉᓞᓜᓎᓛᒉᒐᓤᒙᓦᒐᒉᓤᒚᓦᒗ"), userName, (loggedOnUser == null ? LookupTable.a("ᓏᓊᓒᓕᓎᓍ") : LookupTable.a("ᓜᓞᓌᓌᓎᓎᓍᓎᓍ")));

        if (loggedOnUser != null)
        {
            // Credentials are written on every successful login. With remember off, only the user
            // name goes to disk.
            SaveCredentials(userName, password, remember);

            // currentSession is what GetCurrentUser returns when the SessionStore rule does not
            // apply.
            currentSession = new UserSession(loggedOnUser);

            if (logAudit)
            {
                ActivationService.a(SyncAction.b);
            }

            return true;
        }

        // On failure loggedOnUser stays null. currentSession is not touched here, so callers reset
        // it beforehand.
        return false;
    }

    /// <summary>
    /// Logout the current user
    /// </summary>
    public static void Logout(bool forgetPassword)
    {
        // Logging out when no one is logged on throws instead of being ignored.
        if (loggedOnUser == null)
        {
            throw new InvalidOperationException(LookupTable.a("ᒷᓘᒉᓞᓜᓎᓛᒉᓒᓜᒉᓕᓘᓐᓐᓎᓍᒉᓘᓗᒗ"));
        }

        log.InfoFormat(LookupTable.a("ᒵᓘᓐᓐᓒᓗᓐᒉᓘᓏᓏᒉᒐᓤᒙᓦᒐᒗ"), loggedOnUser.Username);

        // When the user ID equals SessionStore.a(), no audit is sent and the saved file is left
        // untouched. The in-memory session is still cleared below.
        if (loggedOnUser.UserID != SessionStore.a())
        {
            // A failed audit is logged and swallowed so the logout still completes.
            try
            {
                ActivationService.a(SyncAction.c);
            }
            catch (Exception ex)
            {
                log.Error(LookupTable.a("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓊᓞᓍᓒᓝᒉᓕᓘᓐᓘᓏᓏᒉᓝᓘᒉᓍᓊᓝᓊᓋᓊᓜᓎᒗ"), ex);
            }

            if (forgetPassword)
            {
                // Rewrites the file with remember off, which keeps the user name but drops the
                // password. It also clears savedPassword and rememberCredentials in memory.
                SaveCredentials(loggedOnUser.Username, "", false);
            }
        }

        // userName and profile are not cleared here; only ClearSession resets those.
        loggedOnUser = null;
        currentSession = null;
    }

    /// <summary>
    /// Name of the user saved on the workstation
    /// </summary>
    public static string GetSavedUserName()
    {
        return savedUserName;
    }

    /// <summary>
    /// Save the specified user info to disk so that we can auto-login with it the next time we run
    /// </summary>
    private static void SaveCredentials(string userName, string password, bool remember)
    {
        // These in-memory copies are what Initialize uses for a later re-login.
        savedUserName = userName;
        savedPassword = password;
        rememberCredentials = remember;

        // Save the login info to disk
        XmlTextWriter writer = new XmlTextWriter(GetConfigPath(), Encoding.UTF8);
        // The writer's constructor creates or truncates the file, so each save replaces the whole
        // document.
        writer.Formatting = Formatting.Indented;

        writer.WriteStartDocument();
        writer.WriteStartElement(LookupTable.a("ᒾᓜᓎᓛ"));
        writer.WriteStartElement(LookupTable.a("ᒬᓛᓎᓍᓎᓗᓝᓒᓊᓕᓜ"));
        // The user name element is written whatever the value of remember.
        writer.WriteElementString(LookupTable.a("ᒾᓜᓎᓛᓗᓊᓖᓎ"), userName);

        // Only write the password if they are remembering
        if (remember)
        {
            // The remember element is written only when it is true. Its absence reads back as
            // false in TryLoadSavedCredentials, which then returns no password.
            writer.WriteElementString(LookupTable.a("ᒻᓎᓖᓎᓖᓋᓎᓛ"), true.ToString());
            // encrypt password with user name!!!
            writer.WriteElementString(LookupTable.a("ᒹᓊᓜᓜᓠᓘᓛᓍ"), userName.Length > 0 ? PasswordCipher.b(password, userName) : LookupTable.a(""));
        }

        // These two end calls close the two nested elements opened above, in reverse order.
        writer.WriteEndElement();
        writer.WriteEndElement();
        writer.WriteEndDocument();
        // Close flushes the indented UTF-8 output and releases the file.
        writer.Close();
    }

    /// <summary>
    /// Gets the full path and filename to where we store the saved login credentials
    /// </summary>
    public static string GetConfigPath()
    {
        // The file name is fixed, and the folder comes from AppDataPaths.a().
        return Path.Combine(AppDataPaths.a(), LookupTable.a("ᓞᓜᓎᓛᒗᓡᓖᓕ"));
    }
}
