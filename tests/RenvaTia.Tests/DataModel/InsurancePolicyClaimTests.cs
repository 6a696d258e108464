/*
 * Saves an insurance policy carrying claim details under a key the test chooses. It reads the
 * policy back by its InsureShip policy ID and checks each value together with its type.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>An InsureShip policy's claim, typed as the claim submitter and policy views use it, against PostgreSQL on 127.0.0.1.</summary>
    public class InsurancePolicyClaimTests
    {
        [Fact]
        public void ASubmittedClaimIsKeptWithItsPolicy()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Ticks serve as both the policy key and the InsureShip policy ID, unique on each run.
            long id = DateTime.UtcNow.Ticks;
            DateTime submitted = new DateTime(2026, 12, 10, 14, 0, 0);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(Filled(new InsurancePolicyEntity { InsurancePolicyID = id, InsureShipPolicyID = id, ClaimID = 88, ClaimType = 2, DamageValue = 49.95m, SubmissionDate = submitted }));

                InsurancePolicyEntity policy = (InsurancePolicyEntity)adapter.FetchNewEntity(new InsurancePolicyEntityFactory(), new RelationPredicateBucket(InsurancePolicyFields.InsureShipPolicyID == id));
                // Each expected value's type matters here: a long ClaimID, an int ClaimType, a
                // decimal DamageValue, and null for the DateOfIssue that was not set.
                Assert.Equal(new object[] { id, 88L, 2, 49.95m, submitted, null }, new object[] { policy.InsureShipPolicyID, policy.ClaimID, policy.ClaimType, policy.DamageValue, policy.SubmissionDate, policy.DateOfIssue });
            }
        }
    }
}
