/*
 * Checks that UspsServiceGroup compares by value: two groups built separately are equal when
 * service and account match, and differ if either one changes.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>A USPS rate group (a service from particular accounts) matches another only for the same service and accounts.</summary>
    public class UspsServiceGroupTests
    {
        [Fact]
        public void GroupsMatchOnServiceAndAccounts()
        {
            // The two accounts differ only in UspsAccountID.
            UspsAccountEntity first = new UspsAccountEntity { UspsAccountID = 1 };
            UspsAccountEntity second = new UspsAccountEntity { UspsAccountID = 2 };

            // These are separate instances, so the assertion passes only through value equality,
            // not reference identity.
            Assert.Equal(new UspsServiceGroup(PostalServiceType.PriorityMail, first), new UspsServiceGroup(PostalServiceType.PriorityMail, first));
            Assert.NotEqual(new UspsServiceGroup(PostalServiceType.PriorityMail, first), new UspsServiceGroup(PostalServiceType.PriorityMail, second));
            Assert.NotEqual(new UspsServiceGroup(PostalServiceType.PriorityMail, first), new UspsServiceGroup(PostalServiceType.ExpressMail, first));
        }
    }
}
