using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HtmlAgilityPack;
using log4net;
using Rebex.Mail;
using Rebex.Net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.UI;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Email
{
    /// <summary>
    /// The outbox: sends the emails handed to it, account by account (an EmailSendSession over an EmailAccountBatch), on a
    /// background thread, and tells the program when sending starts and ends and whether any email failed.
    /// </summary>
    public static class EmailOutbox
    {
        static readonly ILog log = LogManager.GetLogger(typeof(EmailOutbox));

        static readonly object syncLock = new object();
        static readonly List<EmailOutboundEntity> queued = new List<EmailOutboundEntity>();
        static readonly List<string> errors = new List<string>();
        static bool active;
        static bool paused;

        static event EventHandler EmailStarted;
        static event SendStateEventHandler EmailCompleted;
        static event SendStateEventHandler SendStateChanged;

        /// <summary>
        /// Whether emails are being sent
        /// </summary>
        public static bool IsActive
        {
            get { lock (syncLock) { return active; } }
        }

        /// <summary>
        /// Whether the last sending stopped at an account's hourly limit, holding its other emails back for later
        /// </summary>
        public static bool IsPaused()
        {
            lock (syncLock)
            {
                return paused;
            }
        }

        /// <summary>
        /// Raised on the sending thread when sending starts
        /// </summary>
        public static void AddEmailStarted(EventHandler handler) => EmailStarted += handler;

        /// <summary>
        /// Raised on the sending thread when sending ends; IsEnabled tells whether any email failed
        /// </summary>
        public static void AddEmailCompleted(SendStateEventHandler handler) => EmailCompleted += handler;

        /// <summary>
        /// Raised when sending starts (IsEnabled true) and ends (false)
        /// </summary>
        public static void AddSendStateChangedHandler(SendStateEventHandler handler) => SendStateChanged += handler;

        /// <summary>
        /// Stop telling the handler of sending starting and ending
        /// </summary>
        public static void RemoveSendStateChangedHandler(SendStateEventHandler handler) => SendStateChanged -= handler;

        /// <summary>
        /// Add the emails to those waiting to be sent
        /// </summary>
        public static void Enqueue(IEnumerable<EmailOutboundEntity> emails)
        {
            lock (syncLock)
            {
                queued.AddRange(emails);
            }
        }

        /// <summary>
        /// Send the emails waiting in the outbox, for the window that asked; the outcome comes through the completed event
        /// </summary>
        public static void Send(IWin32Window owner) => Start();

        /// <summary>
        /// Send the given emails
        /// </summary>
        public static void Send(IEnumerable<EmailOutboundEntity> emails)
        {
            Enqueue(emails);
            Start();
        }

        /// <summary>
        /// Send the given emails
        /// </summary>
        public static void SendEmails(List<EmailOutboundEntity> emails) => Send(emails);

        /// <summary>
        /// Open the emails in the computer's mail program, each as an unsent message file (plain text) it lets the user send
        /// </summary>
        public static void OpenEmailsInOutlook(List<EmailOutboundEntity> emails)
        {
            string folder = Path.Combine(Path.GetTempPath(), "RenvaTia", "Emails");
            Directory.CreateDirectory(folder);

            foreach (EmailOutboundEntity email in emails)
            {
                StringBuilder message = new StringBuilder();
                message.AppendLine("X-Unsent: 1");
                message.AppendLine("From: " + email.FromAddress);
                message.AppendLine("To: " + email.ToList);
                message.AppendLine("Cc: " + email.CcList);
                message.AppendLine("Bcc: " + email.BccList);
                message.AppendLine("Subject: " + email.Subject);
                message.AppendLine("Content-Type: text/plain; charset=utf-8");
                message.AppendLine();
                message.Append(ReadPlainPart(email));

                string file = Path.Combine(folder, email.EmailOutboundID + ".eml");
                File.WriteAllText(file, message.ToString(), new UTF8Encoding(false));

                Process.Start(file);
            }
        }

        /// <summary>
        /// Show the owner the errors of the last sending, if any, and clear them
        /// </summary>
        public static void RefreshViewStatus(IWin32Window owner)
        {
            string message;

            lock (syncLock)
            {
                if (errors.Count == 0)
                {
                    return;
                }

                message = string.Join(Environment.NewLine, errors);
                errors.Clear();
            }

            MessageHelper.ShowError(owner, message);
        }

        /// <summary>
        /// Start sending on a background thread, unless it is already running (it picks up what was added)
        /// </summary>
        private static void Start()
        {
            lock (syncLock)
            {
                if (active)
                {
                    return;
                }

                active = true;
                paused = false;
                errors.Clear();
            }

            ThreadPool.QueueUserWorkItem(state => SendQueued());
        }

        /// <summary>
        /// Send all the queued emails, then report how it ended
        /// </summary>
        private static void SendQueued()
        {
            EmailStarted?.Invoke(null, EventArgs.Empty);
            SendStateChanged?.Invoke(null, new SendStateEventArgs(true));

            bool failed;

            try
            {
                while (true)
                {
                    List<EmailOutboundEntity> emails;

                    lock (syncLock)
                    {
                        if (queued.Count == 0)
                        {
                            active = false;
                            failed = errors.Count > 0;
                            break;
                        }

                        emails = queued.ToList();
                        queued.Clear();
                    }

                    foreach (IGrouping<long, EmailOutboundEntity> accountEmails in emails.GroupBy(e => e.AccountID))
                    {
                        SendAccount(accountEmails.Key, accountEmails.Select(e => e.EmailOutboundID).Distinct());
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Sending emails failed.", ex);

                lock (syncLock)
                {
                    errors.Add(ex.Message);
                    queued.Clear();
                    active = false;
                    failed = true;
                }
            }

            EmailCompleted?.Invoke(null, new SendStateEventArgs(failed));
            SendStateChanged?.Invoke(null, new SendStateEventArgs(false));
        }

        /// <summary>
        /// Send the emails of one account through one session
        /// </summary>
        private static void SendAccount(long accountID, IEnumerable<long> emailIDs)
        {
            EmailAccountEntity account = new EmailAccountEntity(accountID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(account);
            }

            if (account.Fields.State != EntityState.Fetched)
            {
                AddError(string.Format("The email account of {0} email(s) no longer exists.", emailIDs.Count()));
                return;
            }

            using (EmailSendSession session = new EmailSendSession(new EmailAccountBatch(account, emailIDs)))
            {
                try
                {
                    for (long? emailID = session.NextMessageId(); emailID != null; emailID = session.NextMessageId())
                    {
                        SendEmail(session, emailID.Value);
                    }
                }
                catch (EmailThrottleException ex)
                {
                    log.Info(ex.Message);

                    lock (syncLock)
                    {
                        paused = true;
                    }
                }
            }
        }

        /// <summary>
        /// Send one email and record how it went
        /// </summary>
        private static void SendEmail(EmailSendSession session, long emailID)
        {
            EmailOutboundEntity email = new EmailOutboundEntity(emailID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(email);
            }

            // Deleted meanwhile, or sent by another computer
            if (email.Fields.State != EntityState.Fetched || email.SendStatus == (int) EmailOutboundStatus.Sent)
            {
                return;
            }

            try
            {
                MailMessage message = new MailMessage
                {
                    From = email.FromAddress,
                    To = email.ToList,
                    CC = email.CcList,
                    Bcc = email.BccList,
                    Subject = email.Subject,
                    BodyText = ReadPlainPart(email)
                };
                AddHtmlPart(message, email);

                session.GetSmtpClient().Send(message);

                email.SendStatus = (int) EmailOutboundStatus.Sent;
                email.SentDate = DateTime.UtcNow;
            }
            catch (SmtpException ex)
            {
                log.Error(string.Format("Sending email {0} failed.", emailID), ex);

                email.SendAttemptCount++;
                email.SendAttemptLastError = ex.Message;
                email.SendStatus = (int) (email.SendAttemptCount >= email.MaxSendAttempts ? EmailOutboundStatus.Failed : EmailOutboundStatus.SendRetry);

                AddError(string.Format("{0}: {1}", email.Subject, ex.Message));
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(email);
            }
        }

        /// <summary>
        /// The plain text part of the email, from the resource its reference names
        /// </summary>
        internal static string ReadPlainPart(EmailOutboundEntity email)
        {
            // -1 until the content is saved (OutboundEmailFactory)
            if (email.PlainPartResourceID <= 0)
            {
                return string.Empty;
            }

            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, new RelationPredicateBucket(ObjectReferenceFields.ObjectReferenceID == email.PlainPartResourceID));
                if (references.Count == 0)
                {
                    return string.Empty;
                }

                ResourceEntity resource = new ResourceEntity(references[0].EntityID);

                return adapter.FetchEntity(resource) ? Encoding.UTF8.GetString(resource.Data) : string.Empty;
            }
        }

        /// <summary>
        /// The email's HTML part, if it has one, with the images it shows: each is a resource of the email whose file name
        /// its image's source names (OutboundEmailService.SaveContent), sent beside the HTML under that name as content id
        /// </summary>
        private static void AddHtmlPart(MailMessage message, EmailOutboundEntity email)
        {
            List<PackageResource> resources = email.HtmlPartResourceID.HasValue ? ImageStore.GetResources(email.EmailOutboundID) : new List<PackageResource>();
            PackageResource htmlPart = resources.FirstOrDefault(x => x.ReferenceID == email.HtmlPartResourceID);
            if (htmlPart == null)
            {
                return;
            }

            HtmlAgilityPack.HtmlDocument html = new HtmlAgilityPack.HtmlDocument();
            html.LoadHtml(htmlPart.ReadText());

            foreach (HtmlAttribute source in html.DocumentNode.SelectNodes("//img[@src]")?.Select(x => x.Attributes["src"]) ?? Enumerable.Empty<HtmlAttribute>())
            {
                PackageResource image = resources.FirstOrDefault(x => x != htmlPart && x.ReferenceID != email.PlainPartResourceID && x.Filename == source.Value);
                if (image != null)
                {
                    source.Value = "cid:" + image.Filename;
                    if (message.Resources.All(x => x.ContentId != image.Filename))
                    {
                        message.Resources.Add(new LinkedResource(image.EnsureLocalFile()) { ContentId = image.Filename });
                    }
                }
            }

            message.BodyHtml = html.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// Keep an error of this sending for the user
        /// </summary>
        private static void AddError(string error)
        {
            lock (syncLock)
            {
                errors.Add(error);
            }
        }
    }
}
