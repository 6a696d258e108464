/*
 * Builds FTP and SFTP account entities, works out which protocol and transfer mode a server
 * accepts, and opens logged-in connections with the Rebex client. ResolveAccountSettings changes
 * one shared account through a fixed order of attempts: explicit SSL with session reuse, explicit
 * SSL without it, implicit SSL, plain FTP, then SFTP. Each FTP attempt tries passive mode and then
 * active mode. Every attempt runs VerifyConnection, which connects, logs in and lists the remote
 * directory, and turns client errors into FileTransferException. The password is stored encrypted
 * with the username as an input, and Login decrypts it with the account's current Username, so
 * both must match.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Security;
using log4net;
using Rebex.Net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.FileTransfer
{
    public static class FtpConnector
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FtpConnector));

        /// <summary>
        /// Default port for each protocol. Explicit SSL shares port 21 with plain FTP because it
        /// upgrades the same control connection, while implicit SSL starts TLS at once on 990.
        /// GetDefaultPort throws KeyNotFoundException for any value not listed here.
        /// </summary>
        private static readonly Dictionary<ConnectionProtocol, int> portDictionary = new Dictionary<ConnectionProtocol, int>
        {
            { ConnectionProtocol.Unencrypted, 21 },
            { ConnectionProtocol.ImplicitSSL, 990 },
            { ConnectionProtocol.ExplicitSSL, 21 },
            { ConnectionProtocol.SSH, 22 }
        };

        public static int GetDefaultPort(ConnectionProtocol securityProtocol) => portDictionary[securityProtocol];

        /// <summary>
        /// Starts the account as plain FTP on port 21 in passive mode with session reuse on.
        /// ResolveAccountSettings overwrites these values while it probes the server.
        /// </summary>
        public static FtpAccountEntity CreateAccount(string host, string userName, string password)
        {
            return new FtpAccountEntity
            {
                Host = host,
                Username = userName,
                Password = PasswordEncryptor.Encrypt(password, userName),
                Port = 21,
                SecurityType = (int)ConnectionProtocol.Unencrypted,
                Passive = true,
                InternalOwnerID = null,
                ReuseControlConnectionSession = true
            };
        }

        public static FtpAccountEntity ResolveAccountSettings(string host, string userName, string password)
        {
            const string sshPrefix = "ssh://";
            FtpAccountEntity account = CreateAccount(host, userName, password);

            // A port of 0 means no port was given, so each attempt sets its own protocol's
            // default. A port taken from the prefix is kept for every attempt.
            int port = 0;

            // Check if there is a prefix. If there is, capture the port.
            if (host.IndexOf(sshPrefix, StringComparison.OrdinalIgnoreCase) > -1)
            {
                var hostParts = host.Substring(host.IndexOf(sshPrefix, StringComparison.OrdinalIgnoreCase) + sshPrefix.Length).Split(':');
                if (hostParts.Length == 2 && int.TryParse(hostParts[1], out port))
                {
                    account.Port = port;
                    account.Host = hostParts[0];
                }
            }

            // Try SSL first
            if (TryExplicitSsl(port, account, true))
            {
                return account;
            }

            if (TryExplicitSsl(port, account, false))
            {
                return account;
            }

            if (TryImplicitSsl(port, account))
            {
                return account;
            }

            // Try regular FTP
            if (TryRegularFtp(port, account))
            {
                return account;
            }

            // Try SFTP
            log.Info("Trying to validate with SFTP...");
            // SFTP is tried only once, because it has no passive or active mode.
            if (port == 0)
            {
                account.Port = GetDefaultPort(ConnectionProtocol.SSH);
            }
            account.SecurityType = (int)ConnectionProtocol.SSH;

            try
            {
                VerifyConnection(account);
                return account;
            }
            catch (FileTransferException ex)
            {
                log.Warn(ex.Message);
            }

            // Reached only when every attempt has failed. The reason for each failure was only
            // logged as a warning.
            throw new FileTransferException("This account does not appear to be valid, are your login credentials correct?");
        }

        /// <summary>
        /// reuseSslSession is stored in ReuseControlConnectionSession, which ConnectWithFtp passes
        /// to the client settings. The first call uses true and the second uses false.
        /// </summary>
        private static bool TryExplicitSsl(int port, FtpAccountEntity account, bool reuseSslSession)
        {
            log.InfoFormat("Trying Explicit SSL...");
            if (port == 0)
            {
                account.Port = GetDefaultPort(ConnectionProtocol.ExplicitSSL);
            }
            account.SecurityType = (int)ConnectionProtocol.ExplicitSSL;
            account.ReuseControlConnectionSession = reuseSslSession;
            return TryPassiveAndActive(account);
        }

        private static bool TryRegularFtp(int port, FtpAccountEntity account)
        {
            log.InfoFormat("Trying Regular FTP...");
            if (port == 0)
            {
                account.Port = GetDefaultPort(ConnectionProtocol.Unencrypted);
            }
            account.SecurityType = (int)ConnectionProtocol.Unencrypted;
            return TryPassiveAndActive(account);
        }

        private static bool TryImplicitSsl(int port, FtpAccountEntity account)
        {
            log.InfoFormat("Trying Implicit SSL...");
            if (port == 0)
            {
                account.Port = GetDefaultPort(ConnectionProtocol.ImplicitSSL);
            }
            account.SecurityType = (int)ConnectionProtocol.ImplicitSSL;
            return TryPassiveAndActive(account);
        }

        /// <summary>
        /// Passive keeps the last mode tried, so it is false when both modes fail. Only
        /// FileTransferException is caught here. Any other exception leaves this method and stops
        /// the probing in ResolveAccountSettings.
        /// </summary>
        private static bool TryPassiveAndActive(FtpAccountEntity account)
        {
            try
            {
                account.Passive = true;
                VerifyConnection(account);
                return true;
            }
            catch (FileTransferException ex)
            {
                log.Warn(ex.Message);
            }

            try
            {
                account.Passive = false;
                VerifyConnection(account);
                return true;
            }
            catch (FileTransferException ex)
            {
                log.Warn(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Connect and login errors already arrive as FileTransferException. Only a failed
        /// directory listing is wrapped here, with a message that names the mode that was used.
        /// </summary>
        public static void VerifyConnection(FtpAccountEntity ftpAccount)
        {
            if (ftpAccount == null)
            {
                throw new ArgumentNullException(nameof(ftpAccount));
            }

            using (var ftp = ConnectAndLogin(ftpAccount))
            {
                try
                {
                    ftp.GetList();
                }
                catch (NetworkSessionException ex)
                {
                    log.Warn("Test connection error.", ex);
                    throw new FileTransferException(
                        $"Error connecting in {(ftpAccount.Passive ? "passive" : "active")} mode. Please verify the use of the correct port and protocol.",
                        ex);
                }
                finally
                {
                    // Disconnects before the using block disposes the client, whether or not the
                    // listing worked.
                    ftp?.Disconnect();
                }
            }
        }

        /// <summary>
        /// Passive is applied after login, and only on an Ftp client, because the Sftp client has
        /// no such setting.
        /// </summary>
        private static void Login(IFtp ftp, FtpAccountEntity ftpAccount)
        {
            try
            {
                ftp.Login(ftpAccount.Username, PasswordEncryptor.Decrypt(ftpAccount.Password, ftpAccount.Username));

                // SSH connection doesn't provide the Passive property
                if (ftp is Ftp ftpConnection)
                {
                    ftpConnection.Passive = ftpAccount.Passive;
                }
            }
            catch (NetworkSessionException ex)
            {
                throw new FileTransferException("Failed to connect to server. " + ex.Message, ex);
            }
        }

        private static async Task LoginAsync(IFtp ftp, FtpAccountEntity ftpAccount)
        {
            try
            {
                await ftp.LoginAsync(ftpAccount.Username, PasswordEncryptor.Decrypt(ftpAccount.Password, ftpAccount.Username)).ConfigureAwait(false);

                // SSH connection doesn't provide the Passive property
                if (ftp is Ftp ftpConnection)
                {
                    ftpConnection.Passive = ftpAccount.Passive;
                }
            }
            catch (NetworkSessionException ex)
            {
                throw new FileTransferException("Failed to connect to server. " + ex.Message, ex);
            }
        }
        /// <summary>
        /// SecurityType decides between SFTP and FTP. Both network errors and argument errors
        /// raised while connecting become FileTransferException, so the probing loop catches them.
        /// </summary>
        private static IFtp Connect(FtpAccountEntity ftpAccount)
        {
            IFtp ftp;
            try
            {
                ftp = ftpAccount.SecurityType == (int)ConnectionProtocol.SSH
                    ? ConnectWithSftp(ftpAccount)
                    : ConnectWithFtp(ftpAccount);
            }
            catch (NetworkSessionException ex)
            {
                throw new FileTransferException("Unable to connect to server. " + ex.Message, ex);
            }
            catch (ArgumentException ex)
            {
                throw new FileTransferException("Unable to connect to server. " + ex.Message, ex);
            }

            return ftp;
        }

        private static async Task<IFtp> ConnectAsync(FtpAccountEntity ftpAccount)
        {
            IFtp ftp;
            try
            {
                ftp = ftpAccount.SecurityType == (int)ConnectionProtocol.SSH
                    ? await ConnectWithSftpAsync(ftpAccount).ConfigureAwait(false)
                    : await ConnectWithFtpAsync(ftpAccount).ConfigureAwait(false);
            }
            catch (NetworkSessionException ex)
            {
                throw new FileTransferException("Unable to connect to server. " + ex.Message, ex);
            }
            catch (ArgumentException ex)
            {
                throw new FileTransferException("Unable to connect to server. " + ex.Message, ex);
            }

            return ftp;
        }

        private static IFtp ConnectWithSftp(FtpAccountEntity ftpAccount)
        {
            // Timeout is in milliseconds: 10 seconds gives 10000.
            var ftp = new Sftp { Timeout = (int)TimeSpan.FromSeconds(10).TotalMilliseconds };
            ftp.Connect(ftpAccount.Host, ftpAccount.Port);
            return ftp;
        }

        private static async Task<IFtp> ConnectWithSftpAsync(FtpAccountEntity ftpAccount)
        {
            var ftp = new Sftp { Timeout = (int)TimeSpan.FromSeconds(10).TotalMilliseconds };
            await ftp.ConnectAsync(ftpAccount.Host, ftpAccount.Port).ConfigureAwait(false);
            return ftp;
        }

        private static IFtp ConnectWithFtp(FtpAccountEntity ftpAccount)
        {
            var ftp = new Ftp();
            // Only TLS 1.2 is allowed for the FTP connections that use SSL.
            ftp.Settings.SslAllowedVersions = TlsVersion.TLS12;
            ftp.Timeout = (int)TimeSpan.FromSeconds(10).TotalMilliseconds;
            ftp.Settings.ReuseControlConnectionSession = ftpAccount.ReuseControlConnectionSession;
            ftp.Connect(ftpAccount.Host, ftpAccount.Port, GetSslMode(ftpAccount));
            return ftp;
        }

        private static async Task<IFtp> ConnectWithFtpAsync(FtpAccountEntity ftpAccount)
        {
            var ftp = new Ftp();
            ftp.Settings.SslAllowedVersions = TlsVersion.TLS12;
            ftp.Timeout = (int)TimeSpan.FromSeconds(10).TotalMilliseconds;
            ftp.Settings.ReuseControlConnectionSession = ftpAccount.ReuseControlConnectionSession;

            await ftp.ConnectAsync(ftpAccount.Host, ftpAccount.Port, GetSslMode(ftpAccount)).ConfigureAwait(false);
            return ftp;
        }

        /// <summary>
        /// For the FTP protocols, the numeric SecurityType value is cast straight to SslMode, so
        /// the ConnectionProtocol values must line up with SslMode members. SSH is mapped to
        /// Explicit so that the cast always has a defined value.
        /// </summary>
        private static SslMode GetSslMode(FtpAccountEntity ftpAccount)
        {
            return ftpAccount.SecurityType == (int)ConnectionProtocol.SSH ? SslMode.Explicit : (SslMode)ftpAccount.SecurityType;
        }

        /// <summary>
        /// Creates a connection to IFtp or Sftp
        /// </summary>
        public static IFtp ConnectAndLogin(FtpAccountEntity ftpAccount)
        {
            // Connect must run before Login. The caller owns the returned client. VerifyConnection
            // shows the pattern of disconnecting in finally and then disposing the client.
            var client = Connect(ftpAccount);
            Login(client, ftpAccount);
            return client;
        }

        /// <summary>
        /// Creates a connection to IFtp or Sftp asynchronously
        /// </summary>
        public static async Task<IFtp> ConnectAndLoginAsync(FtpAccountEntity ftpAccount)
        {
            // Same connect-then-login order as the synchronous version, with each step awaited
            // without capturing the context.
            var client = await ConnectAsync(ftpAccount).ConfigureAwait(false);
            await LoginAsync(client, ftpAccount).ConfigureAwait(false);
            return client;
        }
    }
}
