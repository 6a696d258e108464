using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using log4net;
using Rebex.Net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared;

namespace RenvaTia.Email
{
    /// <summary>
    /// The email sending context - provides details such as the account, and the number of messages sent per connection, and the
    /// actual SMTP connection
    /// </summary>
    public sealed class EmailSendSession : IDisposable
    {
        // Log
        static readonly ILog log = LogManager.GetLogger(typeof(EmailSendSession));

        // where we get our account to send from and the set of emails
        EmailBatchSource emailOutboundJob;
        EmailAccountEntity account;

        // settings from external arguments id
        int totalMessages;
        int messagesSent;

        // SMTP connection
        Smtp smtp;
        int smtpTransmissions;

        // per hour limit stuff
        int messageLimitPerHour = int.MaxValue;

        // list of emails to send here - comes from the job
        ICollection<long> emailsToSend = new List<long>();

        /// <summary>
        /// Constructor, taking a job and the email fetcher
        /// </summary>
        public EmailSendSession(EmailBatchSource emailJob)
        {
            if (emailJob == null)
            {
                throw new ArgumentNullException(nameof(emailJob));
            }

            this.emailOutboundJob = emailJob;

            account = emailJob.Account;
            totalMessages = emailJob.PendingCount();

            if (account.LimitMessagesPerHour)
            {
                var sentMessages = EmailOutboundCollection.GetCount(DataConnection2.CreateAdapter(), 
                    (EmailOutboundFields.AccountID == account.EmailAccountID) &
                    (EmailOutboundFields.SendStatus == 1) &
                    (EmailOutboundFields.SentDate >= DateTime.UtcNow.AddHours(-1)));

                messageLimitPerHour = Math.Max(0, account.LimitMessagesPerHourQuantity - sentMessages);

                log.InfoFormat("Email limit allows for {0} messages.", messageLimitPerHour);
            }
        }

        /// <summary>
        /// Account that the send is being performed for
        /// </summary>
        public EmailAccountEntity Account => account;

        /// <summary>
        /// Get the number of messages sent to this point
        /// </summary>
        public int SentCount => messagesSent;

        /// <summary>
        /// Get the total number of messages associated with this send
        /// </summary>
        public int TotalMessages => totalMessages;

        /// <summary>
        /// Description of the current job
        /// </summary>
        public string GetSourceName => emailOutboundJob.SourceName;

        /// <summary>
        /// Get the next email outbound ID
        /// </summary>
        public long? NextMessageId()
        {
            // Empty 
            if (emailsToSend.Count == 0)
            {
                RecheckUnsentEmails();
            }

            if (emailsToSend.Count == 0)
            {
                return null;
            }

            // See if we need to sleep between sends
            if (account.LimitMessageInterval && messagesSent > 0)
            {
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(account.LimitMessageIntervalSeconds));
            }

            // Take the first, and remove it to advance
            long outboundID = emailsToSend.First();
            emailsToSend.Remove(outboundID);

            messagesSent++;

            return outboundID;
        }

        /// <summary>
        /// Recheck unsent emails based off of the current job
        /// </summary>
        void RecheckUnsentEmails()
        {
            if (emailsToSend.Count > 0)
            {
                throw new InvalidOperationException("Can only be called when there are no more emails to send.");
            }

            emailsToSend = emailOutboundJob.FetchPendingIds();

            // make sure there are at least as many total messages as we've sent
            totalMessages = Math.Max(totalMessages, messagesSent + emailsToSend.Count);
        }

        /// <summary>
        /// Get the known open SMTP connection
        /// </summary>
        public Smtp GetSmtpClient()
        {
            if (messagesSent > messageLimitPerHour)
            {
                throw new EmailThrottleException(string.Format("You've reached the Email Account's limit of {0} messages per hour.", account.LimitMessagesPerHourQuantity));
            }

            if (account.LimitMessagesPerConnection && smtpTransmissions >= account.LimitMessagesPerConnectionQuantity && smtp != null)
            {
                log.InfoFormat("Rolling over Smtp connection");

                // hit the limit - reset
                CloseSmtpConnection();
            }

            if (smtp == null)
            {
                log.InfoFormat("Creating new Smtp connection for account '{0}'", account.AccountName);
                smtp = EmailAccountUtility.ConnectSmtp(account);
                smtpTransmissions = 0;
            }
            else
            {
                SmtpConnectionState connectionState = smtp.GetConnectionState();

                if (!connectionState.Connection)
                {
                    log.InfoFormat("Connection for account '{0}' is not connected; state: {1}; native error: {2}", account.AccountName, smtp.State, connectionState.NativeErrorCode);
                    throw new SmtpException("Connection is not active.", SmtpExceptionStatus.UnknownError);
                }

                log.InfoFormat("Using connection for account '{0}' - state: {1}", account.AccountName, smtp.State);
            }

            // Count it now that we know it won't fail
            smtpTransmissions++;

            return smtp;
        }

        /// <summary>
        /// Close the smtp connection
        /// </summary>
        private void CloseSmtpConnection()
        {
            smtp.Disconnect();
            smtp.Dispose();
            smtp = null;
        }

        /// <summary>
        /// Dispose of any open SMTP pipes
        /// </summary>
        public void Dispose()
        {
            if (smtp != null)
            {
                CloseSmtpConnection();
            }
        }
    }
}
