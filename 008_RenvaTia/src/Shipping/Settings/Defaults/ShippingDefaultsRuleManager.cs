using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Settings.Defaults
{
    /// <summary>
    /// The rules that pick a shipment type's default profile by filter, read once and kept until a change is signalled
    /// </summary>
    public static class ShippingDefaultsRuleManager
    {
        // The rules as last read, by position, until a change is signalled
        static readonly CachedEntityList<ShippingDefaultsRuleEntity> rules = new CachedEntityList<ShippingDefaultsRuleEntity>(order: all => all.OrderBy(r => r.Position));

        /// <summary>
        /// The rules changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            rules.Invalidate();
        }

        /// <summary>
        /// The rules of the given shipment type, in their order
        /// </summary>
        public static List<ShippingDefaultsRuleEntity> GetRules(ShipmentTypeCode shipmentType)
        {
            return rules.GetAll().Where(r => r.ShipmentType == (int) shipmentType).ToList();
        }

        /// <summary>
        /// Save the rule and read the rules again
        /// </summary>
        public static void SaveRule(ShippingDefaultsRuleEntity rule) => rules.Save(rule);

        /// <summary>
        /// Delete the rule and read the rules again
        /// </summary>
        public static void DeleteRule(ShippingDefaultsRuleEntity rule) => rules.Delete(rule);
    }
}
