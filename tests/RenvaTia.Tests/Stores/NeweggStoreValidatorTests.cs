/*
 * Runs the static NeweggStoreValidator.GetValidationIssues on a complete store, on a store with
 * blank credentials and on null, and compares how many issues come back and which messages they
 * carry.
 */
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Newegg;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The checks Newegg's account setup page runs before it contacts Newegg.</summary>
    public class NeweggStoreValidatorTests
    {
        [Fact]
        public void SetupRefusesBlankCredentialsAndAMissingStore()
        {
            Assert.Empty(NeweggStoreValidator.GetValidationIssues(new NeweggStoreEntity { SellerID = "A1B2", SecretKey = "k" }));

            // A single space counts as blank just like an empty string, giving one issue for each
            // field with different messages.
            StoreValidationResult[] blank = NeweggStoreValidator.GetValidationIssues(new NeweggStoreEntity { SellerID = " ", SecretKey = "" }).ToArray();
            Assert.Equal(2, blank.Length);
            Assert.NotEqual(blank[0].ErrorMessage, blank[1].ErrorMessage);

            StoreValidationResult missing = Assert.Single(NeweggStoreValidator.GetValidationIssues(null));
            Assert.Null(missing.Store);
            Assert.DoesNotContain(missing.ErrorMessage, blank.Select(b => b.ErrorMessage));
        }
    }
}
