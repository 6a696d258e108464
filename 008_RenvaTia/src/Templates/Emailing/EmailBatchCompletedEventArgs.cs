using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Event args for the TemplateEmailJob.Completed event
    /// </summary>
    public class EmailBatchCompletedEventArgs : AsyncCompletedEventArgs
    {
        List<EmailOutboundEntity> emails;
        int suppressedEmails;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailBatchCompletedEventArgs(List<EmailOutboundEntity> emails, int suppressedEmails, Exception error, bool cancelled, object userState) :
            base(error, cancelled, userState)
        {
            this.emails = emails;
            this.suppressedEmails = suppressedEmails;
        }

        /// <summary>
        /// Gets a list of all of the emails that were generated
        /// </summary>
        public List<EmailOutboundEntity> Emails
        {
            get { return emails; }
        }

        /// <summary>
        /// Gets the number of emails skipped by TemplateEmailJob
        /// </summary>
        public int SkippedCount
        {
            get { return suppressedEmails; }
        }
    }
}
