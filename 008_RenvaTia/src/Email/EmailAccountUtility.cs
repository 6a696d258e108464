/*
 * Checks recipient strings, builds an unsaved default email account, opens logged-in SMTP, POP3
 * and IMAP connections for an account, binds accounts to a combo box, deletes outbound emails in
 * the background, and reads related entity ids for an outbound email. ValidateRecipients splits
 * each field with SplitAddresses and tests each parsed address with HasRequiredMarkers.
 * ConnectSmtp can call ConnectPop3 to check the incoming credentials. The connect methods turn the
 * listed Rebex and argument errors into EmailLogonException and hand the open connection to the
 * caller. The only state the methods share is the logger.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Security;
using log4net;
using Rebex.Mime;
using Rebex.Mime.Headers;
using Rebex.Net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email.Accounts;
using Selteza.Shared.UI;

namespace RenvaTia.Email
{
    /// <summary>
    /// Utilities for validating email accounts
    /// </summary>
    public static class EmailAccountUtility
    {
        /// <summary>
        /// Used only by ValidateRecipients when an address fails to parse, and by ConnectSmtp for
        /// host errors and SMTP login notes.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(EmailAccountUtility));
        
        /// <summary>
        /// Check to see if the given string contains both required markers
        /// </summary>
        public static bool HasRequiredMarkers(string address)
        {
            // A null address counts as not valid and does not throw.
            if (address == null)
            {
                return false;
            }

            // Only checks that each marker appears somewhere, not their order or position, so
            // "x.y@host" passes while "user@host" fails.
            return address.Contains("@") && address.Contains(".");
        }

        #region Email Addresses

        /// <summary>
        /// Break semicolon or comma delimited recipient string into a list of individual addresses
        /// </summary>
        public static List<string> SplitAddresses(string value)
        {
            // Null or empty input gives an empty list, which lets cc and bcc be left blank.
            if (string.IsNullOrEmpty(value))
            {
                return new List<string>();
            }

            return value.Split(new[] { ',', ';' }).Where(s => s.Trim().Length > 0).ToList();
        }
        
        /// <summary>
        /// Ensure the specified strings are valid. Throws an EmailException if they are not valid.
        /// </summary>
        public static void ValidateRecipients(string to, string cc, string bcc)
        {
            // The "to" field must not be null here. Only this field may not be blank; cc and bcc
            // can be null or empty.
            if (to.Trim().Length == 0)
            {
                throw new EmailException("You need at least one recipient to send an email.", ErrorCodes.Blank);
            }

            // Addresses are checked in to, cc, bcc order, and the first bad one throws, so later
            // addresses are never checked.
            IEnumerable<string> recipients = SplitAddresses(to).Concat(SplitAddresses(cc)).Concat(SplitAddresses(bcc));
            foreach (string recipient in recipients)
            {
                try
                {
                    // Only the Address of the parsed value is tested for markers. Parse failures
                    // show up as MimeException and are handled below.
                    string address = new MailAddress(recipient).Address;

                    if (!HasRequiredMarkers(address))
                    {
                        // This EmailException is not a MimeException, so it passes the catch below
                        // without being logged.
                        throw new EmailException(string.Format("The email address '{0}' is not a valid email address format.", recipient), ErrorCodes.Format);
                    }
                }
                catch (MimeException ex)
                {
                    // Parse failures are logged, then rethrown with the Format code and the parser
                    // error as the inner exception.
                    log.Error(string.Format("The email address '{0}' is not a valid email address format.", recipient), ex);
                    throw new EmailException(string.Format("The email address '{0}' is not a valid email address format.", recipient), ex,  ErrorCodes.Format);
                }
            }
        }
        #endregion

        /// <summary>
        /// Extracts an account entity that defaults all values
        /// </summary>
        public static EmailAccountEntity CreateDefaultAccount(AccountKind serverType)
        {
            // Interesting settings
            EmailAccountEntity account = new EmailAccountEntity
            {
                DisplayName = "",
                EmailAddress = "",

                IncomingServer = "",
                IncomingServerType = (int) serverType,
                IncomingPort = 110,
                IncomingSecurityType = (int) SslMode.None,
                IncomingUsername = "",
                IncomingPassword = "",
                
                OutgoingServer = "",
                OutgoingPort = 25,
                OutgoingSecurityType = (int) SslMode.None,
                OutgoingCredentialSource = (int) OutgoingCredentialSource2.None,
                OutgoingUsername = "",
                OutgoingPassword = "",

                AutoSend = true,
                AutoSendMinutes = 15,
                AutoSendLastTime = DateTime.UtcNow,

                LimitMessagesPerConnection = true,
                LimitMessagesPerConnectionQuantity = 50,
                LimitMessagesPerHour = false,
                LimitMessagesPerHourQuantity = 100,
                LimitMessageInterval = false,
                LimitMessageIntervalSeconds = 5,

                InternalOwnerID = null,

            };

            // The entity is only built in memory and is not saved. The incoming port is 110, the
            // standard POP3 port, whatever serverType is given, and the outgoing port is 25 with
            // no SSL.
            return account;
        }

        /// <summary>
        /// Logon using the given account - throws EmailLogonException if anything fails
        /// </summary>
        public static Smtp ConnectSmtp(EmailAccountEntity account)
        {
            // This is the connection that will be returned if all goes well
            Smtp smtpConnection = new Smtp();
            // Only TLS 1.2 is allowed for the secured connection.
            smtpConnection.Settings.SslAllowedVersions = TlsVersion.TLS12;

            // First establish the connection
            try
            {
                // Bad host names, SMTP, argument and TLS failures become EmailLogonException. Only
                // the host format error is also logged.
                smtpConnection.Connect(account.OutgoingServer, account.OutgoingPort, (SslMode) account.OutgoingSecurityType);
            }
            // Known user exceptions
            catch (UriFormatException ex)
            {
                log.Error(string.Format("Could not logon to the SMTP host: {0}", account.OutgoingServer), ex);
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (SmtpException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (ArgumentException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (TlsException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }

            // The stored integer is cast back to the enum to choose how, or whether, to
            // authenticate.
            switch ((OutgoingCredentialSource2) account.OutgoingCredentialSource)
            {
                case OutgoingCredentialSource2.None:
                    // No outgoing credentials
                    break;

                // In this case the SMTP connection is never logged in. Instead a POP3 logon with
                // the incoming settings must succeed, so this case throws EmailLogonException if
                // the account's incoming type is not POP3.
                case OutgoingCredentialSource2.UseIncomingCredentials:
                    {
                        // The POP3 connection is only a credential check; it is disconnected and
                        // disposed right away.
                        using (Pop3 pop3 = ConnectPop3(account))
                        {
                            pop3.Disconnect();
                        }
                        break;
                    }

                // Covers UseTheseCredentials and every other stored value that is not handled
                // above.
                default:
                    {
                        // We need to log into the connection
                        string username;
                        string password;

                        // UseTheseCredentials takes the incoming username and password; any other
                        // value here takes the outgoing fields.
                        if (account.OutgoingCredentialSource == (int) OutgoingCredentialSource2.UseTheseCredentials)
                        {
                            username = account.IncomingUsername;
                            // The stored password is decrypted with the username from the same
                            // group of fields as its second argument.
                            password = PasswordEncryptor.Decrypt(account.IncomingPassword, account.IncomingUsername);
                        }
                        else
                        {
                            username = account.OutgoingUsername;
                            password = PasswordEncryptor.Decrypt(account.OutgoingPassword, account.OutgoingUsername);
                        }

                        // Empty values are rejected before Login is tried, with a plain
                        // EmailLogonException that has no inner exception.
                        if (username.Length == 0 || password.Length == 0)
                        {
                            throw new EmailLogonException("You must supply both a user name and password.");
                        }

                        try
                        {
                            // The username and credential source are logged, but the password is
                            // not.
                            log.InfoFormat("Logging into SMTP - CredentialSource '{0}' - Username '{1}'", account.OutgoingCredentialSource, username);

                            // Only SmtpException from Login is turned into EmailLogonException;
                            // other exceptions pass up unchanged.
                            smtpConnection.Login(username, password);
                        }
                        // Known user errors
                        catch (SmtpException ex)
                        {
                            throw new EmailLogonException(ex.Message, ex);
                        }
                    }
                    break;
            }

            // The caller owns the connected, and perhaps logged-in, connection and is responsible
            // for disconnecting and disposing it.
            return smtpConnection;
        }
        
        /// <summary>
        /// Logon to the POP3 server for the given account. Throws EmailLogonException if it could not be accomplished.
        /// </summary>
        public static Pop3 ConnectPop3(EmailAccountEntity account)
        {
            // Make sure they are using pop
            if (account.IncomingServerType != (int) AccountKind.POP3)
            {
                // The server type is checked before any network work, so a non-POP3 account never
                // opens a socket.
                throw new EmailLogonException("The specified account is not a POP3 account - it will not work for this operation.");
            }

            Pop3 pop3 = new Pop3();
            pop3.Settings.SslAllowedVersions = TlsVersion.TLS12;

            // Connect and login
            try
            {
                // Connect, decrypt, the empty check and Login share one try, so an argument, TLS
                // or POP3 error at any step becomes EmailLogonException. The EmailLogonException
                // thrown for empty values is not one of the caught types and passes through as it
                // is.
                pop3.Connect(account.IncomingServer, account.IncomingPort, (SslMode) account.IncomingSecurityType);

                string username = account.IncomingUsername;
                string password = PasswordEncryptor.Decrypt(account.IncomingPassword, account.IncomingUsername);

                if (username.Length == 0 || password.Length == 0)
                {
                    throw new EmailLogonException("You must supply both a user name and password.");
                }

                pop3.Login(username, password);
            }
            // Known user error exceptions
            catch (ArgumentException ex) 
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (TlsException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (Pop3Exception ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }

            // Returned connected and logged in; the caller must disconnect and dispose it.
            return pop3;
        }

        /// <summary>
        /// Attempt to logon to the given account's imap server - throws EmailLogonException if it fails
        /// </summary>
        public static Imap ConnectImap(EmailAccountEntity account)
        {
            if (account == null)
            {
                // A null account is rejected before its server type is read.
                throw new ArgumentNullException("account");
            }

            // Make sure they are using imap
            if (account.IncomingServerType != (int) AccountKind.IMAP)
            {
                throw new EmailLogonException("The specified account is not a IMAP account - it will not work for this operation");
            }

            Imap imap = new Imap();
            imap.Settings.SslAllowedVersions = TlsVersion.TLS12;

            // Connect and login
            try
            {
                // Follows the same connect, decrypt, check and login order as ConnectPop3, with
                // ImapException mapped in place of Pop3Exception.
                imap.Connect(account.IncomingServer, account.IncomingPort, (SslMode)account.IncomingSecurityType);

                string username = account.IncomingUsername;
                string password = PasswordEncryptor.Decrypt(account.IncomingPassword, account.IncomingUsername);

                if (username.Length == 0 || password.Length == 0)
                {
                    throw new EmailLogonException("You must supply both a user name and password.");
                }

                imap.Login(username, password);
            }
            // Known user error exceptions
            catch (ArgumentException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (TlsException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }
            catch (ImapException ex)
            {
                throw new EmailLogonException(ex.Message, ex);
            }

            return imap;
        }

        #region Account UI

        /// <summary>
        /// Populates the email account combo box to include all email accounts. If you only want certain accounts,
        /// use the other method
        /// </summary>
        public static void PopulateAccountList(ComboBox accountComboBox)
        {
            BindAccounts(accountComboBox, EmailAccountManager.EmailAccounts);
        }

        /// <summary>
        /// Populates the email account combo box with the given list of accounts. Use this method when you need 
        /// to filter the displayed email accounts
        /// </summary>
        public static void BindAccounts(ComboBox accountComboBox, IEnumerable<EmailAccountEntity> emailAccounts)
        {
            // -1 means nothing was selected before the rebind.
            long selectedAccount = -1;
            
            if (accountComboBox.SelectedIndex >= 0)
            {
                // Assumes any earlier binding stored long account ids as values, as this method
                // does.
                selectedAccount = (long) accountComboBox.SelectedValue;
            }

            accountComboBox.DisplayMember = "Key";
            accountComboBox.ValueMember = "Value";
            // Each item shows the account name and holds its EmailAccountID. The list is built
            // with ToList so the combo box gets a list it can index.
            accountComboBox.DataSource = emailAccounts.Select(e => new System.Collections.DictionaryEntry(e.AccountName, e.EmailAccountID)).ToList();

            // Tries to select the previous account again. If no item has that id, SelectedIndex
            // drops below zero and the first item is used instead.
            accountComboBox.SelectedValue = selectedAccount;
            if (accountComboBox.SelectedIndex < 0 && accountComboBox.Items.Count > 0)
            {
                accountComboBox.SelectedIndex = 0;
            }

            // An empty list leaves the combo box disabled, so the user cannot select from it.
            accountComboBox.Enabled = (accountComboBox.Items.Count > 0);
        }

        #endregion

        #region OutboundEmail

        /// <summary>
        /// Deletes the list of outbound emails using a background process
        /// </summary>
        /// <param name="emailOutboundKeys">The email outbound identifiers.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="result">The result.</param>
        public static void DeleteEntitiesWithConfirmation(IEnumerable<long> emailOutboundKeys, Control owner, CompletedCallback<long> result)
        {
            // Take(2) counts at most two keys: zero or one key gives the singular question, and
            // five keys give the plural one.
            string question = emailOutboundKeys.Take(2).Count() == 2 ? "Are you sure you want to delete the selected emails?" : "Are you sure you want to delete the selected email?";
            // Any answer other than OK returns before the job is created, so nothing is deleted
            // and the callback is never attached.
            if (MessageHelper.ShowQuestion(owner, question) != DialogResult.OK)
            {
                return;
            }

            BackgroundJob<long> executor = new BackgroundJob<long>(
                owner,
                "Deleting Emails",
                "An error occurred deleting the email.",
                "Deleting Email {0} of {1}");
            // The callback is attached before processing starts, so it is in place before the job
            // begins.
            executor.ResultReady += result;
            executor.ProcessItemsAsync((key, state, context) =>
            {
                // Each key is deleted and committed in its own connection, so earlier deletions
                // stay committed if a later key fails.
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    // The entity is built from its key alone and deleted without being fetched
                    // first.
                    adapter.DeleteEntity(new EmailOutboundEntity(key));
                    adapter.Commit();
                }
            },
            emailOutboundKeys, null);
        }

        /// <summary>
        /// Gets the list of related entity identifiers
        /// </summary>
        /// <param name="emailOutboundKey">The email outbound key.</param>
        /// <param name="relationshipType">Type of the relationship.</param>
        public static List<long> GetRelatedIds(long emailOutboundKey, EmailSelectionMode relationshipType)
        {
            // A single column: the relation's EntityID, given the alias "CustomerID".
            ResultsetFields fields = new ResultsetFields(1);
            fields.DefineField(EmailOutboundRelationFields.EntityID, 0, "CustomerID", string.Empty);

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // Both conditions must match: rows for this outbound email and of the given relation
            // type, stored as an integer.
            bucket.PredicateExpression.Add(EmailOutboundRelationFields.EmailOutboundID == emailOutboundKey);
            bucket.PredicateExpression.Add(EmailOutboundRelationFields.RelationType == (int)relationshipType);

            // Get the related IDs
            using (IDataReader reader = DataConnection2.Default.FetchDataReader(fields, bucket, CommandBehavior.CloseConnection, 0, true))
            {
                // Column 0 is read as a 64-bit integer. No matching rows give an empty list.
                List<long> customerIDs = new List<long>();
                while (reader.Read())
                {
                    customerIDs.Add(reader.GetInt64(0));
                }
                return customerIDs;
            }
        }
        #endregion
    }
}
