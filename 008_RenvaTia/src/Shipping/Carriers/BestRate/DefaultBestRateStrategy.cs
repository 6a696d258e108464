using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// The accounts the user excluded from best rate, kept in the database (BestRateExcludedAccount)
    /// </summary>
    [ComponentRegistration]
    public class DefaultBestRateStrategy : IBestRateStrategy
    {
        /// <summary>
        /// Create the strategy
        /// </summary>
        public static DefaultBestRateStrategy Create() => new DefaultBestRateStrategy();

        /// <summary>
        /// Clear list of selected broker types
        /// </summary>
        public void ClearExclusions() => SetExcludedAccounts(Enumerable.Empty<long>());

        /// <summary>
        /// Replace the excluded accounts with the given ones
        /// </summary>
        public void SetExcludedAccounts(IEnumerable<long> shipmentTypeIds)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.DeleteEntitiesDirectly(typeof(BestRateExcludedAccountEntity), null);

                foreach (long accountId in shipmentTypeIds.Distinct())
                {
                    adapter.SaveEntity(new BestRateExcludedAccountEntity { AccountID = accountId });
                }

                adapter.Commit();
            }
        }

        /// <summary>
        /// The excluded accounts
        /// </summary>
        public IEnumerable<long> GetExcludedAccounts()
        {
            EntityCollection<BestRateExcludedAccountEntity> excluded = new EntityCollection<BestRateExcludedAccountEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(excluded, null);
            }

            return excluded.Select(x => x.AccountID).ToList();
        }
    }
}
