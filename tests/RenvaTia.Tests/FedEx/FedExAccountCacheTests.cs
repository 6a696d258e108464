/*
 * Saves two FedEx accounts through FedExAccountCache with descriptions that share a unique tag. It
 * then checks that both listing methods order them by description rather than by save order, that
 * lookup by ID works, and that a deleted account is no longer found. Filtering on the tag ignores
 * any accounts already in the database.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>The FedEx accounts as the shipping screens list them (PostgreSQL on 127.0.0.1).</summary>
    public class FedExAccountCacheTests
    {
        static FedExAccountEntity NewAccount(string description)
        {
            FedExAccountEntity account = Filled(new FedExAccountEntity());
            // The description is set after Filled, so the test controls the value the ordering
            // uses.
            account.Description = description;
            return account;
        }

        // Saved accounts are listed by description, also read-only, and found by their ID
        [Fact]
        public void SavedAccountsAreListedByDescription()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The cache is initialized before it is used to save or list accounts.
            FedExAccountCache.Initialize();
            string tag = Guid.NewGuid().ToString("N");
            FedExAccountEntity second = NewAccount("zz " + tag);
            FedExAccountEntity first = NewAccount("aa " + tag);
            // The "zz" account is saved first, so an order by save or ID would put it first, and
            // the assertion below proves the order is by description instead.
            FedExAccountCache.SaveAccount(second);
            FedExAccountCache.SaveAccount(first);

            Assert.Equal(new[] { first.FedExAccountID, second.FedExAccountID },
                FedExAccountCache.GetAccounts().Where(a => a.Description.EndsWith(tag)).Select(a => a.FedExAccountID));
            Assert.Equal(new[] { "aa " + tag, "zz " + tag },
                FedExAccountCache.GetReadOnlyAccounts().Select(a => a.Description).Where(d => d.EndsWith(tag)));
            Assert.Equal("zz " + tag, FedExAccountCache.GetAccountById(second.FedExAccountID).Description);

            FedExAccountCache.DeleteAccount(first);
            // After the delete, GetAccountById returns null for that ID.
            Assert.Null(FedExAccountCache.GetAccountById(first.FedExAccountID));
        }
    }
}
