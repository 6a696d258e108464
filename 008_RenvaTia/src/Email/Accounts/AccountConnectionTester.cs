using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Rebex.Mail;
using Rebex.Net;
using RenvaTia.Common.Threading;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Creates email account settings given only the email address and password
    /// </summary>
    public class AccountConnectionTester
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AccountConnectionTester));

        private Nullable<AccountKind> protocol;

        private ProgressTracker progressItem = new ProgressTracker();

        /// <summary>
        /// Raised when testing the account has finished
        /// </summary>
        public event TestCompletedHandler TestCompleted;

        /// <summary>
        /// Construciton
        /// </summary>
        public AccountConnectionTester(Nullable<AccountKind> protocol)
        {
            this.protocol = protocol;
        }

        /// <summary>
        /// The progress item to report progress to
        /// </summary>
        public ProgressTracker Progress => progressItem;

        /// <summary>
        /// Start determining settings to use with the given account
        /// </summary>
        public void BeginTest(string account, string password)
        {
            BeginTestWithState(account, password, null);
        }

        /// <summary>
        /// Start determining settings to use with the given account
        /// </summary>
        public void BeginTestWithState(string account, string password, object state)
        {
            progressItem.GetItems().Clear();

            WaitCallback callback = CallbackWrapperFactory.Wrap(ThreadInitializer, null);

            TestRequest request = new TestRequest();
            request.Email = account;
            request.Password = password;
            request.UserState = state;

            ThreadPool.QueueUserWorkItem(callback, request);
        }

        /// <summary>
        /// Determine the settings to use with the given account on a background thread
        /// </summary>
        private void ThreadInitializer(object input)
        {
            TestRequest inputItem = (TestRequest) input;

            AccountOperationCompletedEventArgs result;
            try
            {
                AccountConnectionResult innerResult = DetermineAccountSettings(inputItem.Email, inputItem.Password);
                result = new AccountOperationCompletedEventArgs(innerResult, null, innerResult == null, inputItem.UserState);
            }
            catch (Exception ex)
            {
                result = new AccountOperationCompletedEventArgs(null, ex, false, inputItem.UserState);
            }

            // Call the callback
            if (TestCompleted != null)
            {
                TestCompleted(this, result);
            }
        }

        /// <summary>
        /// Start determining settings to use with the given account
        /// </summary>
        [ActionTiming]
        private AccountConnectionResult DetermineAccountSettings(string account, string password)
        {
            // Initialize the progress items
            NamedLock progressSmtp = new NamedLock(string.Empty);
            NamedLock progressPop = new NamedLock(string.Empty);

            progressItem.GetItems().Clear();
            progressItem.GetItems().Add(progressSmtp);
            progressItem.GetItems().Add(progressPop);

            // Get all the possible combinations of results
            List<string> usernames = GetPossibleUsernames(account);

            List<string> smtpPrefixes = new List<string>();
            List<string> popPrefixes = new List<string>();
            List<string> imapPrefixes = new List<string>();

            GetPossiblePrefixes(account, smtpPrefixes, imapPrefixes, popPrefixes);

            progressSmtp.SetStatusMessage(string.Empty);
            progressSmtp.Start();

            // See if we can determine it from SMTP
            MailServerSettings smtp = TestSmtpSettings(progressSmtp, smtpPrefixes, usernames, password);
            if (progressItem.IsCancelled())
            {
                return null;
            }

            if (smtp == null)
            {
                progressItem.Fail(new SmtpException(string.Empty));
                return AccountConnectionResult.GetFailure();
            }
            progressSmtp.SetPercentComplete(100);
            progressSmtp.SetStatusMessage(string.Empty);
            progressSmtp.Complete();

            // Now try to determine the incoming settings
            progressPop.SetStatusMessage(string.Empty);
            progressPop.Start();

            // See if we can determine it from IMap or POP
            EmailAccount standard = TestInboundSettings(progressPop, imapPrefixes, popPrefixes, usernames, password);

            if (progressItem.IsCancelled())
            {
                return null;
            }

            if (standard == null)
            {
                progressItem.Fail(new Pop3Exception(string.Empty));
                return AccountConnectionResult.GetFailure();
            }
            progressPop.SetPercentComplete(100);
            progressPop.SetStatusMessage(string.Empty);
            progressPop.Complete();

            return new AccountConnectionResult(smtp, standard);
        }

        /// <summary>
        /// Use the given available settings to determine SMTP account settings
        /// </summary>
        [ActionTiming]
        private MailServerSettings TestSmtpSettings(ILockHandle progressReporter, List<string> servers, List<string> usernames, string password)
        {
            // The methods to test using
            List<Func<string, string, string, MailServerSettings>> methods = new List<Func<string, string, string, MailServerSettings>>();
            methods.Add(TestSmtpSsl);
            methods.Add(TestSmtpTls);
            methods.Add(TestPlainSmtp);

            int currentjob = 0;

            // Try one method at a time, for every server and account username
            foreach (Func<string, string, string, MailServerSettings> method in methods)
            {
                foreach (string serverAddress in servers)
                {
                    foreach (string username in usernames)
                    {
                        // Canceled
                        if (progressItem.IsCancelled())
                        {
                            return null;
                        }

                        try
                        {
                            MailServerSettings result = method(serverAddress, username, password);
                            if (result != null)
                            {
                                return result; // success
                            }
                        }
                        catch (ArgumentException ex)
                        {
                            if (string.Compare(ex.ParamName, "SslAllowedVersions", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                log.Error(ex.Message, ex);
                            }
                            else
                            {
                                throw;
                            }
                        }
                        catch (TlsException ex)
                        {
                            log.Error(ex.Message, ex);
                        }
                        catch (SmtpException ex)
                        {
                            // Just log it and try the next one
                            log.Error(ex.Message, ex);
                        }

                        progressReporter.SetPercentComplete((currentjob += 1) * 100 / (methods.Count * servers.Count * usernames.Count));
                    }
                }
            }

            return null; // failure
        }

        /// <summary>
        /// Use the given available settings to determine inbound email account settings
        /// </summary>
        [ActionTiming]
        private EmailAccount TestInboundSettings(ILockHandle progressReporter, List<string> imapServers, List<string> popServers, List<string> usernames, string password)
        {
            // The methods to test using
            List<Func<string, string, string, EmailAccount>> imapMethods = new List<Func<string, string, string, EmailAccount>>();
            if (!protocol.HasValue || protocol == AccountKind.IMAP)
            {
                imapMethods.Add(TestImapSsl);
                imapMethods.Add(TestImapTls);
                imapMethods.Add(TestPlainImap);
            }

            List<Func<string, string, string, EmailAccount>> popMethods = new List<Func<string, string, string, EmailAccount>>();
            if (!protocol.HasValue || protocol == AccountKind.POP3)
            {
                popMethods.Add(TestPop3Ssl);
                popMethods.Add(TestPop3Tls);
                popMethods.Add(TestPlainPop3);
            }

            int totalTests = (imapMethods.Count * imapServers.Count * usernames.Count) + (popMethods.Count * popServers.Count * usernames.Count);
            int currentTest = 0;

            // Try one method at a time, for every server and account username
            foreach (Func<string, string, string, EmailAccount> method in imapMethods)
            {
                foreach (string serverAddress in imapServers)
                {
                    foreach (string account in usernames)
                    {
                        // Canceled
                        if (progressItem.IsCancelled())
                        {
                            return null;
                        }

                        try
                        {
                            EmailAccount result = method(serverAddress, account, password);
                            if (result != null)
                            {
                                return result; // success
                            }
                        }
                        catch (TlsException ex)
                        {
                            log.Error(ex.Message, ex);
                        }
                        catch (ImapException ex)
                        {
                            // Just log it and try the next one
                            log.Error(ex.Message, ex);
                        }

                        progressReporter.SetPercentComplete((++currentTest) * 100 / totalTests);
                    }
                }
            }

            // Try one method at a time, for every server and account username
            foreach (Func<string, string, string, EmailAccount> method in popMethods)
            {
                foreach (string serverAddress in popServers)
                {
                    foreach (string account in usernames)
                    {
                        // Canceled
                        if (progressItem.IsCancelled())
                        {
                            return null;
                        }

                        try
                        {
                            EmailAccount result = method(serverAddress, account, password);
                            if (result != null)
                            {
                                return result; // success
                            }
                        }
                        catch (TlsException ex)
                        {
                            log.Error(ex.Message, ex);
                        }
                        catch (Pop3Exception ex)
                        {
                            // Just log it and try the next one
                            log.Error(ex.Message, ex);
                        }

                        progressReporter.SetPercentComplete((++currentTest) * 100 / totalTests);
                    }
                }
            }

            return null; // failure
        }

        /// <summary>
        /// Test the given settings on an SMTP server with SSL/TLS
        /// </summary>
        private MailServerSettings TestSmtpTls(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing SMTP with implicit SSL on {0} as {1}", serverAddress, username);
            return DoTestSmtp(serverAddress, username, password, 465, SslMode.Implicit);
        }

        /// <summary>
        /// Test the given settings on an SMTP server with SSL/TLS
        /// </summary>
        private MailServerSettings TestSmtpSsl(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing SMTP with explicit SSL on {0} as {1}", serverAddress, username);
            return DoTestSmtp(serverAddress, username, password, 587, SslMode.Explicit);
        }

        /// <summary>
        /// Test the given settings on an SMTP server with no encryption
        /// </summary>
        private MailServerSettings TestPlainSmtp(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing SMTP without encryption on {0} as {1}", serverAddress, username);
            return DoTestSmtp(serverAddress, username, password, 25, SslMode.None);
        }

        /// <summary>
        /// SMTP class for testing SMTP servers
        /// </summary>
        private MailServerSettings DoTestSmtp(string smtpServer, string smtpUserName, string password, int port, SslMode sslMode)
        {
            using (Rebex.Net.Smtp smtp = new Rebex.Net.Smtp())
            {
                smtp.Settings.SslAllowedVersions = TlsVersion.TLS12;

                // Connecting
                smtp.Connect(smtpServer, port, sslMode);

                // Logging in
                smtp.Login(smtpUserName, password);

                // Disconnecting
                smtp.Disconnect();
            }

            MailServerSettings smtpAccount = new MailServerSettings();

            smtpAccount.Host = smtpServer;
            smtpAccount.UserName = smtpUserName;
            smtpAccount.Password = password;
            smtpAccount.Port = port;
            smtpAccount.Encryption = sslMode;

            return smtpAccount;
        }

        /// <summary>
        /// Test the given settings on an imap with SSL/TLS
        /// </summary>
        private EmailAccount TestImapSsl(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing IMAP with implicit SSL on {0} as {1}", serverAddress, username);
            return DoTestStandard(serverAddress, username, password, 993, ConnectionSecurity.Implicit);
        }

        /// <summary>
        /// Test the given settings on an imap with TLS
        /// </summary>
        private EmailAccount TestImapTls(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing IMAP with STARTTLS on {0} as {1}", serverAddress, username);
            return DoTestStandard(serverAddress, username, password, 143, ConnectionSecurity.StartTls);
        }

        /// <summary>
        /// Test the given settings on an imap with no encryption
        /// </summary>
        private EmailAccount TestPlainImap(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing IMAP without encryption on {0} as {1}", serverAddress, username);
            return DoTestStandard(serverAddress, username, password, 143, ConnectionSecurity.None2);
        }

        /// <summary>
        /// Tests IMAP settings
        /// </summary>
        private static EmailAccount DoTestStandard(string server, string username, string password, int port, ConnectionSecurity securityLevel)
        {
            using (Imap imap = new Imap())
            {
                imap.Settings.SslAllowedVersions = TlsVersion.TLS12;

                // Connecting
                imap.Connect(server, port, (SslMode) securityLevel);

                // Logging in
                imap.Login(username, password);

                imap.Disconnect();
            }

            EmailAccount imapAccount = new EmailAccount();

            imapAccount.DisplayName = server;
            imapAccount.Protocol = AccountKind.IMAP;
            imapAccount.ServerHost = username;
            imapAccount.Username = password;
            imapAccount.Port = port;
            imapAccount.Connection = securityLevel;

            return imapAccount;
        }

        /// <summary>
        /// Test the given settings on an Pop3 with SSL/TLS
        /// </summary>
        private EmailAccount TestPop3Ssl(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing POP3 with implicit SSL on {0} as {1}", serverAddress, username);
            return DoTestPop3(serverAddress, username, password, 995, ConnectionSecurity.Implicit);
        }

        /// <summary>
        /// Test the given settings on an Pop3 with SSL/TLS
        /// </summary>
        private EmailAccount TestPop3Tls(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing POP3 with STARTTLS on {0} as {1}", serverAddress, username);
            return DoTestPop3(serverAddress, username, password, 110, ConnectionSecurity.StartTls);
        }

        /// <summary>
        /// Test the given settings on an Pop3 with no encryption
        /// </summary>
        private EmailAccount TestPlainPop3(string serverAddress, string username, string password)
        {
            log.InfoFormat("Testing POP3 without encryption on {0} as {1}", serverAddress, username);
            return DoTestPop3(serverAddress, username, password, 110, ConnectionSecurity.None2);
        }

        /// <summary>
        /// Tests POP account settings
        /// </summary>
        private static EmailAccount DoTestPop3(string server, string username, string password, int port, ConnectionSecurity securityLevel)
        {
            using (Pop3 pop = new Pop3())
            {
                pop.Settings.SslAllowedVersions = TlsVersion.TLS12;

                // Connecting
                pop.Connect(server, port, (SslMode) securityLevel);

                // Logging in
                pop.Login(username, password);

                pop.Disconnect();
            }

            EmailAccount popAccount = new EmailAccount();

            popAccount.DisplayName = server;
            popAccount.Protocol = AccountKind.POP3;
            popAccount.ServerHost = username;
            popAccount.Username = password;
            popAccount.Port = port;
            popAccount.Connection = securityLevel;

            return popAccount;
        }

        /// <summary>
        /// Generates all the possible user names to test using the given email address
        /// </summary>
        private List<string> GetPossibleUsernames(string accountAddress)
        {
            List<string> possibleUsernames = new List<string>();

            // add the full email address
            possibleUsernames.Add(accountAddress);

            // add the part before the @
            if (accountAddress.IndexOf('@') > 0)
            {
                possibleUsernames.Add(accountAddress.Substring(0, accountAddress.IndexOf('@')));
            }

            return possibleUsernames;
        }

        /// <summary>
        /// Generates all the possible server names to test using the given email address
        /// </summary>
        private static void GetPossiblePrefixes(string accountAddress, List<string> smtpPrefixes, List<string> imapPrefixes, List<string> popPrefixes)
        {
            // get the part after the @
            string accountDomainSuffix = accountAddress;
            if (accountAddress.IndexOf('@') > 0)
            {
                accountDomainSuffix = accountAddress.Substring(accountAddress.IndexOf('@') + 1);
            }

            // lower case it
            accountDomainSuffix = accountDomainSuffix.ToLowerInvariant();

            List<string> popBareWeb = new List<string>{
                "verizon.net",
                "juno.com",
                "netzero.net",
                "netzero.com",
                "blueyonder.co.uk",
                "aol.com",
                "bellsouth.net",
                "rr.com",
                "earthlink.net"};

            // a domain with fixed server names
            if (accountDomainSuffix == "gmail.com")
            {
                smtpPrefixes.Add("");
                smtpPrefixes.Add("");
                popPrefixes.Add("");
                popPrefixes.Add("");
            }
            // if the account address domain is a large web-based email domain, then
            // build the server names from the bare domain name (without a domain suffix).
            else if (popBareWeb.Contains(accountDomainSuffix))
            {
                string webMailBare = accountDomainSuffix.Substring(0, accountDomainSuffix.IndexOf('.'));

                smtpPrefixes.Add("" + webMailBare + "");
                popPrefixes.Add("" + webMailBare + "");
            }
            // another domain with fixed server names
            else if (accountDomainSuffix == "webmail.example")
            {
                smtpPrefixes.Add("");
                popPrefixes.Add("");
            }
            else
            {
                // combine the domain with the common server name prefixes
                smtpPrefixes.Add("" + accountDomainSuffix);
                smtpPrefixes.Add("" + accountDomainSuffix);

                // server requirements differ for POP/IMAP vs SMTP, so these available input settings can differ
                imapPrefixes.Add("" + accountDomainSuffix);
                popPrefixes.Add("" + accountDomainSuffix);
                popPrefixes.Add("" + accountDomainSuffix);
                popPrefixes.Add("" + accountDomainSuffix);
            }
        }

        /// <summary>
        /// The values handed to the background thread
        /// </summary>
        private class TestRequest
        {
            /// <summary>
            /// The email address to test
            /// </summary>
            public string Email { get; set; }

            /// <summary>
            /// The password to test
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// The caller's state
            /// </summary>
            public object UserState { get; set; }
        }
    }
}
