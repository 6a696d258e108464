using System;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Email
{
    /// <summary>
    /// Basic email message that is composed and turned into an outbound email
    /// </summary>
    public class OutboundEmailFactory
    {
        static readonly ILog log = LogManager.GetLogger(typeof(OutboundEmailFactory));

        private long accountId;
        private string toList;
        private string ccList = string.Empty;
        private string bccList = string.Empty;
        private string subject;
        private EmailVisibility visibility;


        /// <summary>
        /// Create an outboud email entity from our compose message so it can be queued
        /// </summary>
        public virtual EmailOutboundEntity CreateOutboundEmail()
        {
            // AccountId is kind of a big deal
            if (AccountId == -1)
            {
                throw new EmailException(EnumDescriptions.GetDescription(ErrorCodes.IncompleteMessageMissingAccountID), ErrorCodes.IncompleteMessageMissingAccountID);
            }

            EmailAccountEntity account = EmailAccountManager.GetEmailAccount(AccountId);
            if (account == null)
            {
                log.ErrorFormat(EnumDescriptions.GetDescription(ErrorCodes.IncompleteMessageMissingAccountMessage), AccountId);
                throw new EmailException(EnumDescriptions.GetDescription(ErrorCodes.IncompleteMessageMissingAccountMessage), ErrorCodes.IncompleteMessageBadAccountID);
            }

            EmailOutboundEntity emailOutbound = new EmailOutboundEntity();

            emailOutbound.ComposedDate = DateTime.UtcNow;
            emailOutbound.SentDate = DateTime.UtcNow;
            emailOutbound.Visibility = (int) visibility;

            emailOutbound.SendStatus = (Int32) EmailOutboundStatus.Pending;
            emailOutbound.SendAttemptCount = 0;
            emailOutbound.SendAttemptLastError = string.Empty;

            emailOutbound.AccountID = AccountId;
            emailOutbound.FromAddress = string.Format("\"{0}\" <{1}>", account.DisplayName, account.EmailAddress);
            emailOutbound.ToList = ToList;
            emailOutbound.CcList = CcList;
            emailOutbound.BccList = BccList;

            emailOutbound.Subject = Subject;

            // encoding will be determined later
            emailOutbound.Encoding = null;

            emailOutbound.PlainPartResourceID = -1;
            return emailOutbound;
        }

        /// <summary>
        /// ID of the account that is to be used to send this message
        /// </summary>
        public long AccountId
        {
            get
            {
                return accountId;
            }
            set
            {
                accountId = value;
            }
        }

        /// <summary>
        /// Comma separated list of people the message will be sent to
        /// </summary>
        public string ToList
        {
            get
            {
                return toList;
            }
            set
            {
                toList = value;
            }
        }

        /// <summary>
        /// Comma separated list of people the message will be CC'd to
        /// </summary>
        public string CcList
        {
            get
            {
                return ccList;
            }
            set
            {
                ccList = value;
            }
        }


        /// <summary>
        /// Comma separated list of people the message will be BCC'd to
        /// </summary>
        public string BccList
        {
            get
            {
                return bccList;
            }
            set
            {
                bccList = value;
            }
        }

        /// <summary>
        /// Subject of the message
        /// </summary>
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        /// <summary>
        /// Visibility of the email
        /// </summary>
        public EmailVisibility Visibility
        {
            get
            {
                return visibility;
            }
            set
            {
                visibility = value;
            }
        }
    }
    
}
