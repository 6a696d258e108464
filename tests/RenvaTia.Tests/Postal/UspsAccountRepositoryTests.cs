/*
 * Saves one direct and one Express1 USPS account to a live database. It checks that the repository
 * lists each under its own reseller and reads it back by id, then deletes the direct one and
 * checks that only it is gone. Cleanup in finally removes whatever rows the test left, so a failed
 * assertion does not leave accounts behind.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Postal
{
    /// <summary>The USPS accounts the program keeps per reseller (UspsAccountRepository) against PostgreSQL on 127.0.0.1.</summary>
    public class UspsAccountRepositoryTests
    {
        [Fact]
        public void KeepsEachResellersAccountsApartAndForgetsDeletedOnes()
        {
            DataConnection2.GetDefault().CreateSchema();
            // A random 20-character prefix keeps these rows apart from other runs in the same
            // database; the d and e suffixes tell the two accounts apart.
            string name = "usps-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            UspsAccountEntity direct = Filled(new UspsAccountEntity { Username = name + "d", Description = name, UspsReseller = (int) UspsResellerType.None, PendingInitialAccount = 0 });
            UspsAccountEntity express1 = Filled(new UspsAccountEntity { Username = name + "e", Description = name, UspsReseller = (int) UspsResellerType.Express1, PendingInitialAccount = 0 });

            try
            {
                UspsAccountRepository.GetAllAccounts();
                UspsAccountRepository.SaveAccount(direct);
                UspsAccountRepository.SaveAccount(express1);

                Assert.Contains(UspsAccountRepository.DirectAccounts(), a => a.Username == name + "d");
                Assert.DoesNotContain(UspsAccountRepository.DirectAccounts(), a => a.Username == name + "e");
                // Both accounts share the Description, so Single proves the direct account is not
                // listed under Express1.
                Assert.Equal(name + "e", UspsAccountRepository.Express1Accounts().Single(a => a.Description == name).Username);
                Assert.Equal(name + "d", UspsAccountRepository.GetReadOnlyAccountById(direct.UspsAccountID).Username);

                UspsAccountRepository.DeleteAccount(direct);
                Assert.Null(UspsAccountRepository.GetAccountById(direct.UspsAccountID));
                Assert.NotNull(UspsAccountRepository.GetAccountById(express1.UspsAccountID));
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    foreach (UspsAccountEntity account in new[] { direct, express1 })
                    {
                        // IsNew means the entity was never saved, and a null lookup means the test
                        // already deleted it.
                        if (!account.IsNew && UspsAccountRepository.GetAccountById(account.UspsAccountID) != null)
                        {
                            adapter.DeleteEntity(account);
                        }
                    }
                }
                UspsAccountRepository.CheckForChangesNeeded();
            }
        }
    }
}
