using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Manage the applicability of policies, depending on the received xml
    /// </summary>
    public class ShipmentPolicyCache
    {
        private readonly ConcurrentDictionary<long, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>>> storePolicies;
        private PolicyCollection storeSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentPolicyCache()
        {
            storePolicies = new ConcurrentDictionary<long, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>>>();
        }

        /// <summary>
        /// Adds a store policy.  If the policy already exists for the store, it is updated
        /// </summary>
        public void Add(long storeId, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> policies)
        {
            AddOrReplace(storeId, policies, new ShipmentPolicyFactory());
        }

        /// <summary>
        /// Adds a store policy.  If the policy already exists for the store, it is updated
        /// </summary>
        public void AddOrReplace(long storeId, IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> policies, IPolicyFactory policyFactory)
        {
            storePolicies.AddOrUpdate(storeId, (x) => policies, (x, y) => policies);
            ConfigureSettings(policyFactory);
        }

        /// <summary>
        /// Removes the store policy.
        /// </summary>
        /// <param name="storeId">The store identifier.</param>
        public void Remove(long storeId)
        {
            RemoveWithRefresh(storeId, new ShipmentPolicyFactory());
        }

        /// <summary>
        /// Removes the store policy.
        /// </summary>
        public void RemoveWithRefresh(long storeId, IPolicyFactory policyFactory)
        {
            IEnumerable<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> policy = null;
            if (storePolicies.TryRemove(storeId, out policy))
            {
                ConfigureSettings(policyFactory);
            }
        }

        /// <summary>
        /// Clears all policies from the repository
        /// </summary>
        public void Clear()
        {
            storePolicies.Clear();
            ConfigureSettings(null);
        }

        /// <summary>
        /// Store Shipping Settings for all stores
        /// </summary>
        public PolicyCollection GetPolicies()
        {
            return storeSettings;
        }

        private void SetPolicies(PolicyCollection value)
        {
            storeSettings = value;
        }

        private void ConfigureSettings(IPolicyFactory policyFactory)
        {
            var policies = storePolicies.SelectMany(x => x.Value)
                                        .SelectMany(x =>
                                            x.Value.GroupBy(y => ParseValue(y, "ParseString"))
                                             .Select(y => CreateSetting(policyFactory, y, x.Key)));
            SetPolicies(new PolicyCollection(policies));
        }

        private KeyValuePair<ShipmentTypeCode, IShipmentPolicy> CreateSetting(IPolicyFactory policyFactory, IGrouping<string, XElement> group, ShipmentTypeCode shipmentType)
        {
            IShipmentPolicy setting = policyFactory.CreatePolicy(shipmentType, group.Key);
            foreach (var value in group.Select(x => ParseValue(x, "ParseString")))
            {
                setting.SetValue(value);
            }
            return new KeyValuePair<ShipmentTypeCode, IShipmentPolicy>(shipmentType, setting);
        }

        private string ParseValue(XContainer container, string elementName)
        {
            XElement element = container.Element(elementName);
            if (element == null)
            {
                return string.Empty;
            }

            return element.Value;
        }
    }
}
