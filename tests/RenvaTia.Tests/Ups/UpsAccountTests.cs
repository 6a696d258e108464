using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Ups
{
    /// <summary>The UPS accounts the program keeps (PostgreSQL on 127.0.0.1).</summary>
    public class UpsAccountTests
    {
        // Job: a new account is named by its number, street and ZIP, saved, found in the account list at once, and gone once deleted
        [Fact]
        public void SavedAccountIsListedUnderItsDefaultNameUntilDeleted()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = DateTime.UtcNow.Ticks.ToString().Substring(8);
            UpsAccountFilters.GetAccounts();

            UpsAccountEntity account = Filled(new UpsAccountEntity { AccountNumber = number, Street1 = "1 Main St", PostalCode = "63102" });
            account.Description = UpsAccountFilters.GetAccountDescription(account);
            UpsAccountFilters.SaveAccount(account);

            UpsAccountEntity listed = UpsAccountFilters.GetAccount(account.UpsAccountID);
            Assert.Equal(number + " - 1 Main St - 63102", listed.Description);
            Assert.True(UpsAccountFilters.IsActive(listed));
            Assert.Equal("Kept", UpsAccountFilters.GetAccountDescription(new UpsAccountEntity { Description = "Kept", AccountNumber = number }));

            UpsAccountFilters.DeleteAccount(listed);
            Assert.DoesNotContain(UpsAccountFilters.GetAccounts(), a => a.UpsAccountID == account.UpsAccountID);
        }
    }
}
