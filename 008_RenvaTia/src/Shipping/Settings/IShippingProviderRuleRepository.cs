using System.Collections.Generic;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Repository for getting and saving shipping provider rules
    /// </summary>
    public interface IShippingProviderRuleRepository : IApplicationLifecycle
    {
        /// <summary>
        /// Add the shipping provider rule
        /// </summary>
        void AddRule(ShippingProviderRuleEntity shippingProviderRuleEntity);

        /// <summary>
        /// Save the shipping provider rule
        /// </summary>
        void SaveRule(ShippingProviderRuleEntity shippingProviderRuleEntity, DataConnection2 connection);

        /// <summary>
        /// Delete the shipping provider rule
        /// </summary>
        void DeleteRule(ShippingProviderRuleEntity shippingProviderRuleEntity);

        /// <summary>
        /// Load a list of shipping provider rules
        /// </summary>
        IEnumerable<ShippingProviderRuleEntity> GetRules();
    }
}
