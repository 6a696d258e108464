using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Email
{
    /// <summary>An outgoing email composed for one of the program's email accounts (PostgreSQL on 127.0.0.1).</summary>
    public class EmailComposeTests
    {
        // Job: the email waits to be sent, from the account's name and address, to the recipients given, and can be saved;
        // an email with no account, or an account that does not stand, is refused
        [Fact]
        public void ComposedEmailIsPendingFromItsAccountAndOneWithoutAnAccountIsRefused()
        {
            DataConnection2.GetDefault().CreateSchema();
            string name = "compose-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = name, DisplayName = "Sales", EmailAddress = "sales@example.com" });
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(account, true);
            }
            EmailAccountManager.CheckForChangesNeeded();

            var factory = new OutboundEmailFactory { AccountId = account.EmailAccountID, ToList = "buyer@example.com", Subject = "Your order" };
            EmailOutboundEntity email = factory.CreateOutboundEmail();

            Assert.Equal("\"Sales\" <sales@example.com>", email.FromAddress);
            Assert.Equal((int) EmailOutboundStatus.Pending, email.SendStatus);
            Assert.Equal("buyer@example.com", email.ToList);
            Assert.Equal("", email.CcList);
            Assert.Equal("Your order", email.Subject);
            using (DataConnection2 adapter = new DataConnection2())
            {
                Assert.True(adapter.SaveEntity(Filled(email)));
                adapter.DeleteEntity(email);
                adapter.DeleteEntity(account);
            }

            Assert.Equal(ErrorCodes.IncompleteMessageMissingAccountID,
                Assert.Throws<EmailException>(() => new OutboundEmailFactory { AccountId = -1 }.CreateOutboundEmail()).ErrorNumber);
            EmailAccountManager.CheckForChangesNeeded();
            Assert.Equal(ErrorCodes.IncompleteMessageBadAccountID,
                Assert.Throws<EmailException>(() => factory.CreateOutboundEmail()).ErrorNumber);
        }
    }
}
