/*
 * Checks that a send session built on an account's outbound queue counts and hands out only emails
 * that are pending and due. It also checks that recipient validation accepts address lists and
 * rejects an empty To or a non-address entry. Three emails are saved for one fresh account: one
 * due now, one held until tomorrow by DontSendBefore, and one already Sent. Only the first should
 * reach the session, and the saved rows are removed in the finally block.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Email
{
    /// <summary>Sending an account's outbox (AccountOutboundQueue through EmailSendSession) against PostgreSQL on 127.0.0.1.</summary>
    public class EmailOutboxTests
    {
        [Fact]
        public void SendSessionHandsOutTheAccountsWaitingEmailsOnce()
        {
            DataConnection2.GetDefault().CreateSchema();
            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "outbox-" + Guid.NewGuid().ToString("N").Substring(0, 20), EmailAddress = "sales@example.com" });
            EmailOutboundEntity waiting = null, later = null, sent = null;

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(account, true);
                    // Five minutes in the past, so the waiting email is clearly due.
                    DateTime composed = DateTime.UtcNow.AddMinutes(-5);
                    waiting = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Pending, SentDate = composed, ComposedDate = composed });
                    // A DontSendBefore one day ahead keeps this pending email out of the queue.
                    later = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Pending, SentDate = composed, ComposedDate = composed, DontSendBefore = DateTime.UtcNow.AddDays(1) });
                    sent = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Sent, SentDate = composed, ComposedDate = composed });
                    adapter.SaveEntity(waiting, true);
                    adapter.SaveEntity(later, true);
                    adapter.SaveEntity(sent, true);
                }

                using (EmailSendSession session = new EmailSendSession(new AccountOutboundQueue(account)))
                {
                    // Only the due pending email counts; the held one and the sent one are both
                    // excluded.
                    Assert.Equal(1, session.TotalMessages);
                    Assert.Equal(waiting.EmailOutboundID, session.NextMessageId());
                    // SentCount rises once NextMessageId hands a message out, before any delivery
                    // takes place.
                    Assert.Equal(1, session.SentCount);
                }
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // The emails are deleted before the account they belong to.
                    foreach (CommonEntityBase entity in new CommonEntityBase[] { waiting, later, sent, account })
                    {
                        if (entity != null && !entity.IsNew)
                        {
                            adapter.DeleteEntity(entity);
                        }
                    }
                }
            }
        }

        [Fact]
        public void RecipientsMustBeAddresses()
        {
            // A semicolon-separated To list with an empty Cc and one Bcc address passes.
            EmailAccountUtility.ValidateRecipients("a@example.com; b@example.org", "", "c@example.net");

            // An empty To throws, even when a Cc address is given.
            Assert.Throws<EmailException>(() => EmailAccountUtility.ValidateRecipients("", "a@example.com", ""));
            // A list that holds an entry such as "nobody", which is not an address, throws.
            Assert.Throws<EmailException>(() => EmailAccountUtility.ValidateRecipients("a@example.com, nobody", "", ""));
        }
    }
}
