using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Store and enforce shipping settingspolicies
    /// </summary>
    public class PolicyCollection
    {
        private static readonly ShipmentPolicyCache StoreSettingsRepository = new ShipmentPolicyCache();

        private readonly ILookup<ShipmentTypeCode, IShipmentPolicy> policies;

        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyCollection(IEnumerable<KeyValuePair<ShipmentTypeCode, IShipmentPolicy>> providedPolicies)
        {
            this.policies = (providedPolicies ?? new List<KeyValuePair<ShipmentTypeCode, IShipmentPolicy>>()).ToLookup(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Adds a store policy.  If the policy already exists for the store, it is updated
        /// </summary>
        public static void AddPolicies(long storeId, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> policies)
        {
            StoreSettingsRepository.Add(storeId, policies);
        }

        /// <summary>
        /// Adds a store policy.  If the policy already exists for the store, it is updated
        /// </summary>
        public static void AddOrReplacePolicies(long storeId, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> policies, IPolicyFactory policyFactory)
        {
            StoreSettingsRepository.AddOrReplace(storeId, policies, policyFactory);
        }

        /// <summary>
        /// Removes the store policy.
        /// </summary>
        public static void RemovePolicies(long storeId)
        {
            StoreSettingsRepository.Remove(storeId);
        }

        /// <summary>
        /// Removes the store policy.
        /// </summary>
        public static void RemovePoliciesWithRefresh(long storeId, IPolicyFactory policyFactory)
        {
            StoreSettingsRepository.RemoveWithRefresh(storeId, policyFactory);
        }

        /// <summary>
        /// Clears all policies from the repository
        /// </summary>
        public static void ClearPolicies()
        {
            StoreSettingsRepository.Clear();
        }

        /// <summary>
        /// Gets the Store Shipping Settings for all stores
        /// </summary>
        public static PolicyCollection GetInstance()
        {
            return StoreSettingsRepository.GetPolicies();
        }

        /// <summary>
        /// Applies the policies of the shipment type to the context.
        /// </summary>
        public void ApplyPolicies(ShipmentTypeCode shipmentType, object context)
        {
            var policies = this.policies[shipmentType].Where(x => x.IsApplicable(context));

            foreach (var policy in policies)
            {
                policy.Apply(context);
            }
        }
    }
}
