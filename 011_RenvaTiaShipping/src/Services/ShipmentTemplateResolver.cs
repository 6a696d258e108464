using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Shipping.Settings.Printing;
using RenvaTia.Templates;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// The templates printed for a processed shipment: for each print output of its shipment type, the template of the first
    /// rule whose filter holds the shipment's order
    /// </summary>
    public static class ShipmentTemplateResolver
    {
        /// <summary>
        /// The templates to print for the shipment
        /// </summary>
        public static IEnumerable<TemplateEntity> GetTemplatesForShipment(ShipmentEntity shipment)
        {
            List<TemplateEntity> templates = new List<TemplateEntity>();

            foreach (ShippingPrintOutputEntity output in ShippingPrintOutputManager.GetConfiguredOutput((ShipmentTypeCode) shipment.ShipmentType))
            {
                EntityCollection<ShippingPrintOutputRuleEntity> rules = new EntityCollection<ShippingPrintOutputRuleEntity>();
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(rules, output.GetRelationInfoRules());
                }

                ShippingPrintOutputRuleEntity rule = rules.OrderBy(x => x.ShippingPrintOutputRuleID)
                    .FirstOrDefault(x => FilterNodeFactory.IsFilterAccessible(shipment.OrderID, x.FilterNodeID));
                TemplateEntity template = rule == null ? null : TemplateManager.Tree.GetTemplateByID(rule.TemplateID);

                if (template != null)
                {
                    templates.Add(template);
                }
            }

            return templates;
        }
    }
}
