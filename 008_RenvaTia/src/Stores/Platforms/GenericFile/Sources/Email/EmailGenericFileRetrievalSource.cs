using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using Rebex.Mail;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Represents an email message retrieved by an EmailAttachmentSource
    /// </summary>
    public class EmailMessageSource : GenericFileSource
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EmailMessageSource));

        string uniqueId;
        MailMessage message;

        /// <summary>
        /// Source reference wrapper around an email message
        /// </summary>
        public EmailMessageSource(string uniqueId, MailMessage message)
        {
            this.uniqueId = uniqueId;
            this.message = message;
        }

        /// <summary>
        /// The unique ID of the email within the folder (actually, the UID and Validity ID)
        /// </summary>
        public string GetUniqueId() => uniqueId;

        /// <summary>
        /// The IMAP MailMessage
        /// </summary>
        public MailMessage GetMessage() => message;

        /// <summary>
        /// Name for this source
        /// </summary>
        public override string Name => message.Subject;

        /// <summary>
        /// Open the stream for the file
        /// </summary>
        /// <returns></returns>
        /// <exception cref="GenericFileFormatException"></exception>
        public override Stream OpenStream()
        {
            log.InfoFormat("{0} attachment types: {1}", message.Attachments.Count, string.Join(", ", message.Attachments.Select(a => a.DisplayName)));

            // First look for a valid attachment
            Rebex.Mail.Attachment attachment =
                message.Attachments
                    .OrderBy(a => a.ContentDisposition.Inline ? 1 : 0)
                    .FirstOrDefault();

            if (attachment != null)
            {
                return attachment.GetContentStream();
            }

            // Second - look for any valid view
            AlternateView view = message.AlternateViews.FirstOrDefault(v => IsMediaTypeSupported(v.MediaType));

            if (view != null)
            {
                return view.GetContentStream();
            }

            // Finally - throw an exception
            throw new GenericFileFormatException(string.Format("Could not locate supported attachment or view in email '{0}'", message.Subject));
        }

        /// <summary>
        /// Checks to see if the media type is supported
        /// </summary>
        private static bool IsMediaTypeSupported(string mediaType) =>
            new[] { "text/plain", "text/html", "text/xml" }
                .Any(s => string.Compare(s, mediaType, StringComparison.OrdinalIgnoreCase) == 0);
    }

    /// <summary>
    /// A source for files stored in an email folder
    /// </summary>
    public class EmailAttachmentSource : FileSource
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EmailAttachmentSource));

        GenericFileStoreEntity genericFileStore;
        Rebex.Net.Imap imap;
        List<string> uids;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAttachmentSource(GenericFileStoreEntity genericFileStore)
        {
            if (genericFileStore == null)
            {
                throw new ArgumentNullException("genericFileStore");
            }

            this.genericFileStore = genericFileStore;
        }

        /// <summary>
        /// Called when [disposing].
        /// </summary>
        protected override void DisposeResources(bool disposing)
        {
            base.DisposeResources(disposing);

            if (disposing && imap != null)
            {
                try
                {
                    imap.Disconnect();
                    imap.Dispose();
                }
                catch (Exception ex)
                {
                    log.Error("An error occured disconnecting IMAP: ", ex);
                }

                imap = null;
            }
        }

        /// <summary>
        /// Connect to the IMAP source and retrieve all messages and IDs
        /// </summary>
        private void InitializeForProcessing()
        {
            if (imap != null)
            {
                throw new InvalidOperationException();
            }

            try
            {
                EmailAccountEntity account = EmailAccountManager.GetEmailAccount(genericFileStore.EmailAccountID.Value);

                imap = EmailAccountUtility.ConnectImap(account);

                // Select the folder
                imap.SelectFolder(genericFileStore.EmailIncomingFolder);
                imap.Settings.UsePeekForGetMessage = true;

                // Initialize the FolderValidityID if need be
                if (genericFileStore.EmailFolderValidityID == 0)
                {
                    genericFileStore.EmailFolderValidityID = imap.CurrentFolder.ValidityId;
                    DataConnection2.Default.SaveAndRefetch(genericFileStore);
                }
                else
                {
                    // Check to ensure the folder IDs still match.  If not, throw an exception
                    if (genericFileStore.EmailFolderValidityID != imap.CurrentFolder.ValidityId)
                    {
                        throw new GenericFileLoadException("Download Files was unable to access the email folder.\n" +
                            "To ensure that your email messages are ready for processing by RenvaTia, visit the RenvaTia Store Manager > Downloads tab to set up your email account with all of the required settings.");
                    }
                }

                // Get the set of messages that we have not yet processed
                long lastProcessedId = genericFileStore.EmailFolderLastMessageID;

                if (AppContextAccessor.IsDevelopmentMode())
                {
                    lastProcessedId = 0;
                }

                // Search the messages from the last one we've processed to the end, and subtract the ones we've already seen
                Rebex.Net.ImapMessageSet imapMessageSet = new Rebex.Net.ImapMessageSet();
                imapMessageSet.AddRange(
                    Rebex.Net.ImapMessageSet.BuildUniqueId(genericFileStore.EmailFolderValidityID, lastProcessedId + 1),
                    Rebex.Net.ImapMessageSet.BuildUniqueId(genericFileStore.EmailFolderValidityID, int.MaxValue));

                Rebex.Net.ImapMessageCollection found;

                if (genericFileStore.EmailOnlyUnread)
                {
                    found = imap.Search(imapMessageSet, Rebex.Net.ImapListFields.Envelope, Rebex.Net.ImapSearchParameter.Unread);
                }
                else
                {
                    found = imap.GetMessageList(imapMessageSet, Rebex.Net.ImapListFields.Envelope);
                }

                // Unique set, all after our last one, ordered by ID
                uids = found
                    .Select(m => m.UniqueId)
                    .OrderBy(id => GetId(id))
                    .Distinct()
                    .Where(id => GetId(id) > lastProcessedId)
                    .ToList();

                log.InfoFormat("New messages to process: {0}", uids.Count);
            }
            catch (EmailLogonException ex)
            {
                throw new GenericFileLoadException("Error logging into email: " + ex.Message, ex);
            }
            catch (Rebex.Net.ImapException ex)
            {
                throw new GenericFileLoadException("Error logging into email: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Take the next available message and return it as a stream
        /// </summary>
        public override GenericFileSource GetSource()
        {
            if (uids == null)
            {
                InitializeForProcessing();
            }

            if (uids.Count == 0)
            {
                return null;
            }

            try
            {
                while (uids.Count > 0)
                {
                    string uid = uids[0];
                    uids.RemoveAt(0);

                    MailMessage message = imap.GetMailMessage(uid);

                    // Check to see if it matches the forced import name pattern match
                    if (!string.IsNullOrWhiteSpace(genericFileStore.NamePatternMatch) &&
                        !Regex.Match(message.Subject, genericFileStore.NamePatternMatch).Success)
                    {
                        MarkProcessed(uid);
                        continue;
                    }

                    // Check to see if it matches the forced import skip pattern match
                    if (!string.IsNullOrWhiteSpace(genericFileStore.NamePatternSkip) &&
                        Regex.Match(message.Subject, genericFileStore.NamePatternSkip).Success)
                    {
                        MarkProcessed(uid);
                        continue;
                    }

                    return new EmailMessageSource(uid, message);
                }

                return null;
            }
            catch (Rebex.Net.ImapException ex)
            {
                throw new GenericFileLoadException("Error logging into email: " + ex.Message, ex);
            }
            catch (ArgumentException ex)
            {
                throw new GenericFileLoadException("Error logging into email: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Process the downloaded object identified by storeReference
        /// </summary>
        public override void ProcessSource(GenericFileSource genericFileStoreReference)
        {
            EmailMessageSource emailReference = (EmailMessageSource) genericFileStoreReference;
            FileFieldSource action = (FileFieldSource) genericFileStore.SuccessAction;

            try
            {
                switch (action)
                {
                    // Mark as read, move the message to the success folder, and delete it from its original location
                    case FileFieldSource.Manual:
                        imap.SetMessageFlags(emailReference.GetUniqueId(), Rebex.Net.ImapFlagAction.Replace, Rebex.Net.ImapMessageFlags.Seen);
                        imap.CopyMessage(emailReference.GetUniqueId(), genericFileStore.SuccessMoveFolder);
                        imap.DeleteMessage(emailReference.GetUniqueId());
                        imap.Purge();
                        break;

                    // Mark it deleted and then purge
                    case FileFieldSource.Automatic:
                        imap.DeleteMessage(emailReference.GetUniqueId());
                        imap.Purge();
                        break;

                    // Simply mark it read and leave it
                    case FileFieldSource.Mapped:
                        imap.SetMessageFlags(emailReference.GetUniqueId(), Rebex.Net.ImapFlagAction.Replace, Rebex.Net.ImapMessageFlags.Seen);
                        break;

                    default:
                        throw new InvalidOperationException("Unexpected GenericProcessAction: " + action);
                }

                // Mark it as complete
                MarkProcessed(emailReference.GetUniqueId());
            }
            catch (Rebex.Net.ImapException ex)
            {
                throw new GenericFileStoreException(string.Format("An error occurred while processing {0}: {1}", emailReference.Name, ex.Message), ex);
            }
        }

        /// <summary>
        /// Apply the error action identified by genericFileImportItem
        /// </summary>
        public override void HandleSourceError(GenericFileSource genericFileStoreReference, GenericFileStoreException ex)
        {
            EmailMessageSource emailReference = (EmailMessageSource) genericFileStoreReference;
            FileSourceKind action = (FileSourceKind) genericFileStore.ErrorAction;

            try
            {
                switch (action)
                {
                    case FileSourceKind.Local:
                        throw new GenericFileStoreException(string.Format("An error occurred while processing {0}: {1}", emailReference.Name, ex.Message), ex);

                    // Mark it as seen, move it to the error folder, and delete its current copy
                    case FileSourceKind.Remote:
                        imap.SetMessageFlags(emailReference.GetUniqueId(), Rebex.Net.ImapFlagAction.Add, Rebex.Net.ImapMessageFlags.Seen);
                        imap.CopyMessage(emailReference.GetUniqueId(), genericFileStore.ErrorMoveFolder);
                        imap.DeleteMessage(emailReference.GetUniqueId());
                        imap.Purge();
                        break;

                    // Mark it as read and otherwise do nothing
                    case FileSourceKind.Cloud:
                        imap.SetMessageFlags(emailReference.GetUniqueId(), Rebex.Net.ImapFlagAction.Replace, Rebex.Net.ImapMessageFlags.Seen);
                        break;

                    default:
                        throw new InvalidOperationException("Unexpected GenericErrorAction: " + action);
                }

                // Mark it as complete
                MarkProcessed(emailReference.GetUniqueId());
            }
            catch (Rebex.Net.ImapException imapEx)
            {
                throw new GenericFileStoreException(string.Format("An error occurred while processing {0}: {1}", emailReference.Name, imapEx.Message), imapEx);
            }
        }

        /// <summary>
        /// Marks the given message as processed
        /// </summary>
        private void MarkProcessed(string uid)
        {
            // Mark it as complete
            genericFileStore.EmailFolderLastMessageID = GetId(uid);
            DataConnection2.Default.SaveAndRefetch(genericFileStore);
        }

        /// <summary>
        /// Extracts the message ID from the key ID string
        /// </summary>
        private static long GetId(string uniqueId)
        {
            Rebex.Net.ImapMessageSet.ParseUniqueId(uniqueId, out long validityId, out long id);

            return id;
        }
    }
}
