using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ShipSense;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline a the shipment's Ship Sense Change sets
    /// </summary>
    public class ShipSenseOutline : ElementOutline
    {
        private ShipmentEntity shipment;

        /// <summary>
        /// Create the outline for a shipment
        /// </summary>
        public ShipSenseOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddProperty("ShipSenseStatus", () => ((ShipSenseStatus) shipment.ShipSenseStatus).ToString());
            AddChildCollection("ShipSenseChangeSets", new XmlRootOutline(tokenProcessor), GetAsXml);
        }

        /// <summary>
        /// Create the outline for the given shipment
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new ShipSenseOutline(GetProcessor) { shipment = (ShipmentEntity) entity };
        }

        /// <summary>
        /// Converts the shipment's Ship Sense Change Sets to Xml
        /// </summary>
        /// <returns>The Ship Sense Changesets as XML</returns>
        private IEnumerable GetAsXml()
        {
                XElement changeSetsElement = XElement.Parse(shipment.ShipSenseChangeSets);
                return new List<XElement> {changeSetsElement};
        }
    }
}
