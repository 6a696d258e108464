using System;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.XPath;
using log4net;
using Selteza.Shared.Utility;
using RenvaTia.Users;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using System.Threading;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Class for managing and persisting the settings used to connect to the database
    /// </summary>
    public class ConnectionInfo
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ConnectionInfo));
        static readonly TimeSpan timeout = TimeSpan.FromSeconds(10);
        static AsyncLocal<string> logHeader = new AsyncLocal<string>();
        static string filename = null;

        // event fired when any of the properties change
        event EventHandler SettingsChanged;

        // Once locked, the settings can no longer be changed
        bool locked = false;

        // Settings info
        string serverInstance = string.Empty;
        string catalogName = string.Empty;
        string username = string.Empty;
        string encryptedPassword = string.Empty;
        bool useWindowsCredentials = false;
        string applicationName;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionInfo()
        {

        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public ConnectionInfo(ConnectionInfo settings)
        {
            CopyFrom(settings);
        }

        /// <summary>
        /// Add a handler that is called when any of the settings change
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            SettingsChanged += handler;
        }

        /// <summary>
        /// Remove a handler that is called when any of the settings change
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            SettingsChanged -= handler;
        }

        /// <summary>
        /// Indicates if the workstation ID should be included in the connection string
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Copy the settings from that to this.
        /// </summary>
        public void CopyFrom(ConnectionInfo source)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(source, nameof(source));

            if (locked)
            {
                throw new InvalidOperationException("Cannot update the settings of locked settings object.");
            }

            serverInstance = source.serverInstance;
            catalogName = source.catalogName;
            username = source.username;
            encryptedPassword = source.encryptedPassword;
            useWindowsCredentials = source.useWindowsCredentials;

            Changed();
        }

        /// <summary>
        /// Get the filename of the database connection settings file
        /// </summary>
        public static string SettingsFilePath
        {
            get
            {
                if (filename == null)
                {
                    filename = Path.Combine(AppDataPaths.GetCommonAppFolder(), "Database.xml");
                }

                return filename;
            }
        }

        /// <summary>
        /// Raised when a change is made
        /// </summary>
        private void Changed()
        {
            if (SettingsChanged != null)
            {
                SettingsChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the cached settings file path
        /// </summary>
        public void ClearSettingsFilePath()
        {
            filename = null;
        }

        /// <summary>
        /// Resets the settings to the default instance
        /// </summary>
        public void Reset()
        {
            CopyFrom(new ConnectionInfo());
        }

        /// <summary>
        /// Lock the settings - they can no longer be changed
        /// </summary>
        public void MakeReadOnly()
        {
            this.locked = true;
        }

        /// <summary>
        /// Server instance name
        /// </summary>
        public string ServerInstance
        {
            get
            {
                return serverInstance;
            }

            set
            {
                if (locked)
                {
                    throw new InvalidOperationException("Cannot update the settings of locked settings object.");
                }

                serverInstance = value;

                Changed();
            }
        }

        /// <summary>
        /// Catalog to connect to
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return catalogName;
            }

            set
            {
                if (locked)
                {
                    throw new InvalidOperationException("Cannot update the settings of locked settings object.");
                }

                catalogName = value;

                Changed();
            }
        }

        /// <summary>
        /// Username to use when connecting 
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
        }

        /// <summary>
        /// Set the username to use when connecting, keeping the current password
        /// </summary>
        public void UserContext(string value)
        {
            if (locked)
            {
                throw new InvalidOperationException("Cannot update the settings of locked settings object.");
            }

            string password = Password;

            username = value;
            encryptedPassword = SecureText.EncryptWithKey(password, username);

            Changed();
        }

        /// <summary>
        /// Unencrypted password
        /// </summary>
        public string Password
        {
            get
            {
                string key = Username;

                return SecureText.DecryptWithKey(encryptedPassword, key);
            }

            set
            {
                if (locked)
                {
                    throw new InvalidOperationException("Cannot update the settings of locked settings object.");
                }

                // Set the username first
                string key = Username;

                encryptedPassword = SecureText.EncryptWithKey(value, key);

                Changed();
            }
        }

        /// <summary>
        /// Indicates if Windows integrated security should be used to connect.  Always true for the local server
        /// </summary>
        public bool WindowsAuth
        {
            get
            {
                if (IsLocalDb)
                {
                    return true;
                }

                return useWindowsCredentials;
            }

            set
            {
                if (locked)
                {
                    throw new InvalidOperationException("Cannot update the settings of locked settings object.");
                }

                useWindowsCredentials = value;

                Changed();
            }
        }

        /// <summary>
        /// Sets the application name that connections made from these settings report to the server
        /// </summary>
        public void SetApplicationName(string name)
        {
            applicationName = name;
        }

        /// <summary>
        /// Checks if the server instance is the local server
        /// </summary>
        public bool IsLocalDb =>
            string.Equals(serverInstance, "LOCAL_SERVER_NAME", StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Whether the settings name a server and a database
        /// </summary>
        public bool IsValid() => !string.IsNullOrEmpty(ServerInstance) && !string.IsNullOrEmpty(DatabaseName);

        /// <summary>
        /// Create a SqlConnectionStringBuilder that can be used to open a connection.
        /// </summary>
        public string GetSqlConnectionString()
        {
            if (string.IsNullOrEmpty(this.ServerInstance))
            {
                return string.Empty;
            }

            // Build a connection string from the settings
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.ApplicationName = applicationName ?? (AppPaths.GetActiveExecutionMode() is DesktopHost ? "RenvaTia" : "RenvaTia Unit Testing");
            builder.DataSource = ServerInstance;
            builder.InitialCatalog = DatabaseName;
            builder.IntegratedSecurity = WindowsAuth;
            if (!useWindowsCredentials)
            {
                builder.UserID = Username;
                builder.Password = Password;
            }

            if (IsDirty)
            {
                builder.WorkstationID = UserSession2.MachineName;
            }

            builder.ConnectTimeout = (int) timeout.TotalSeconds;

            // Setup ReadUncommitted by default.  Transaction logic, if you have one, can override this.
            builder.TransactionBinding = "Implicit Unbind";

            // Get the connection string from the builder
            string connectionString = builder.ConnectionString;

            // See if it's changed - always log it on startup
            var cachedConnectionString = logHeader.Value;
            if (cachedConnectionString != connectionString)
            {
                // Set this so we don't spew every single time we need it for a login message
                builder = new SqlConnectionStringBuilder(connectionString);
                if (!useWindowsCredentials)
                {
                    builder.Password = "";
                }

                LogMessage(string.Format("SQL Connection string: '{0}'", builder));
                logHeader.Value = connectionString;
            }

            return connectionString;
        }

        /// <summary>
        /// The connection these settings make, as its connection string without the password
        /// </summary>
        public string FormatConnectionDescription()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(GetSqlConnectionString());
            builder.Password = "";
            return builder.ToString();
        }

        /// <summary>
        /// The schema version of the connected database
        /// </summary>
        public Version GetSchemaVersion() => RenvaTia.Data.Administration.VersionInfo.GetInstalledSchemaVersion();

        /// <summary>
        /// Load the settings from the config file
        /// </summary>
        public void Load()
        {
            // Make sure we reset before loading
            Reset();
            LogMessage(string.Format("Database settings filename: '{0}'", SettingsFilePath));

            if (!File.Exists(SettingsFilePath) || AppContextAccessor.UpdateDatabaseSettings)
            {
                LogMessage("No settings file.");
            }
            else
            {
                LoadSettingsFile(File.ReadAllText(SettingsFilePath));
            }
        }

        /// <summary>
        /// Load the database settings from the xml
        /// </summary>
        private void LoadSettingsFile(string xml)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                log.Error("Error reading the database settings file.", ex);
                return;
            }

            XPathNavigator navigator = doc.CreateNavigator();

            // Read the server info
            serverInstance = XPathReader.Evaluate(navigator, "//Database/ServerInfo/Instance", "");
            catalogName = XPathReader.Evaluate(navigator, "//Database/ServerInfo/Catalog", "");

            // Read the user info
            username = XPathReader.Evaluate(navigator, "//Database/UserInfo/Username", "");
            encryptedPassword = XPathReader.Evaluate(navigator, "//Database/UserInfo/Password", "");
            useWindowsCredentials = XPathReader.Evaluate(navigator, "//Database/UserInfo/UseWindowsCredentials", false);

            Changed();
        }

        /// <summary>
        /// Save the settings to the xml file
        /// </summary>
        public void Save()
        {
            using (XmlTextWriter writer = new XmlTextWriter(SettingsFilePath, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                SaveSettingsFile(writer);
                writer.WriteEndDocument();

                writer.Close();
            }
        }

        /// <summary>
        /// Save the setings to an xml file
        /// </summary>
        private void SaveSettingsFile(XmlTextWriter writer)
        {
            writer.WriteStartElement("Database");

            // Server info
            writer.WriteStartElement("ServerInfo");
            writer.WriteElementString("Instance", serverInstance);
            writer.WriteElementString("Catalog", catalogName);
            writer.WriteEndElement();

            // UserInfo
            writer.WriteStartElement("UserInfo");
            writer.WriteElementString("Username", username);
            writer.WriteElementString("Password", encryptedPassword);
            writer.WriteElementString("UseWindowsCredentials", useWindowsCredentials.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Log the message, unless running as a service
        /// </summary>
        private void LogMessage(string message)
        {
            if (AppPaths.GetActiveExecutionMode() is ServiceExecutionMode)
            {
                return;
            }

            log.Info(message);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            ConnectionInfo localSettings = obj as ConnectionInfo;

            if (localSettings == null)
            {
                return false;
            }

            if (this.ServerInstance == localSettings.ServerInstance && this.DatabaseName == localSettings.DatabaseName)
            {
                if (this.WindowsAuth && localSettings.WindowsAuth)
                {
                    return true;
                }
                else if (!this.WindowsAuth && !localSettings.WindowsAuth &&
                    this.Username == localSettings.Username && this.Password == localSettings.Password)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified ConnectionInfo objects are point to the same place.
        /// </summary>
        public static bool operator ==(ConnectionInfo left, ConnectionInfo right)
        {
            // If both are null, or both are same instance, return true.
            if (Object.ReferenceEquals(left, right))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object) left == null) || ((object) right == null))
            {
                return false;
            }

            return left.Equals(right);
        }

        /// <summary>
        /// Determines whether thespecified ConnectionInfo objects are point to the same place.
        /// </summary>
        public static bool operator !=(ConnectionInfo left, ConnectionInfo right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            return ServerInstance.GetHashCode() + DatabaseName.GetHashCode() + Username.GetHashCode() + useWindowsCredentials.GetHashCode();
        }
    }
}
