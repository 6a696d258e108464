/*
 * Covers two things. First, an email queued for an account is stored, and the pending query finds
 * it by account and send status with its dates intact. Second, a UPS package works out its longest
 * side, its large-package flag and its billable weight from its dimensions and actual weight. The
 * package theory is pure computation with no database.
 */
using System;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Email queue fields and UPS package measures (PostgreSQL on 127.0.0.1 for the queue).</summary>
    public class EmailAndUpsPackageTests
    {
        [Fact]
        public void QueuesAnEmailForAnAccountAndFindsItPendingThere()
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();
                EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "Sales", EmailAddress = "sales@example.com", LimitMessagesPerHour = true, LimitMessagesPerHourQuantity = 20 });
                Assert.True(adapter.SaveEntity(account));
                // The database assigns the key on save. The key then feeds both the fetch by
                // primary key and the email's AccountID.
                long accountID = account.EmailAccountID;
                Assert.True(accountID > 0);
                EmailAccountEntity fetched = new EmailAccountEntity(accountID);
                Assert.True(adapter.FetchEntity(fetched));
                Assert.Equal("sales@example.com", fetched.EmailAddress);
                DateTime composed = new DateTime(2026, 3, 4, 5, 6, 7);
                // SendStatus 0 is what the pending query filters on. DontSendBefore is null, as
                // the checks below expect it to read back.
                EmailOutboundEntity email = Filled(new EmailOutboundEntity { AccountID = accountID, Subject = "Your order", ComposedDate = composed, SendStatus = 0, Visibility = 1, DontSendBefore = null });
                Assert.True(adapter.SaveEntity(email));

                EntityCollection<EmailOutboundEntity> pending = new EntityCollection<EmailOutboundEntity>();
                // The & operator joins both predicates with AND, so only this account's emails
                // with status 0 come back.
                adapter.FetchEntityCollection(pending, new RelationPredicateBucket(EmailOutboundFields.AccountID == accountID & EmailOutboundFields.SendStatus == 0));
                Assert.Single(pending);
                Assert.Equal(composed, pending[0].ComposedDate);
                Assert.Equal(1, pending[0].Visibility);
                Assert.Null(pending[0].DontSendBefore);
                // SentDate was not set on the queued email, so it reads back null.
                Assert.Null(pending[0].SentDate);
            }
        }

        [Theory]
        [InlineData(10, 8, 6, 5.2, false, 6)]        // actual weight rounded up
        [InlineData(20, 20, 20, 3, false, 58)]       // 8000 / 139 = 57.6 dimensional
        [InlineData(90, 12, 10, 10, true, 90)]       // 90 + 2 * (12 + 10) = 134 > 130: 78 dimensional, billed at least 90
        public void BillsAPackageByItsGreaterOfActualAndDimensionalWeight(double length, double width, double height, double weight, bool large, int billable)
        {
            // Length goes into DimsWidth and width into DimsLength, yet LongestSide must equal
            // length, so it is the largest of the three sides rather than DimsLength.
            UpsPackageEntity package = new UpsPackageEntity { DimsLength = width, DimsWidth = length, DimsHeight = height, Weight = weight };
            Assert.Equal(length, package.LongestSide);
            Assert.Equal(large, package.IsLargePackage);
            // BillableWeight is an int rounded up, so 5.2 bills as 6 and a dimensional 57.6 bills
            // as 58.
            Assert.Equal(billable, package.BillableWeight);
        }
    }
}
