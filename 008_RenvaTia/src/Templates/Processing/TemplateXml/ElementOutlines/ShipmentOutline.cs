/*
 * Gives the template data for one shipment: its fields, its ship and origin addresses and its
 * customs items. The instance the constructor builds is a pattern; CreateForData makes the
 * instance for each shipment, sets its entity, and lets the shipment's type add its own elements.
 * The value lambdas read the shipment field only when a value is asked for, so it must be set by
 * then.
 */
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a shipment, with the elements its shipment type adds
    /// </summary>
    public class ShipmentOutline : ElementOutline
    {
        /// <summary>
        /// The constructor leaves this unset; only CreateForData's initializer fills it.
        /// </summary>
        ShipmentEntity shipment;
        /// <summary>
        /// Cache behind Loaded: filled on first read by loading the shipment again by its ID.
        /// </summary>
        ShipmentEntity loaded;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("ID", () => shipment.ShipmentID);
            // The stored number is cast to ShipmentTypeCode and shown as that code's description
            // text.
            AddProperty("ShipmentType", () => EnumDescriptions.GetDescription((ShipmentTypeCode) shipment.ShipmentType));
            AddProperty("Processed", () => shipment.Processed);
            AddProperty("ProcessedDate", () => shipment.ProcessedDate);
            AddProperty("ShipDate", () => shipment.ShipDate);
            AddProperty("TrackingNumber", () => shipment.TrackingNumber);
            AddProperty("TotalWeight", () => shipment.TotalWeight);
            AddProperty("ShipmentCost", () => shipment.ShipmentCost);
            AddProperty("Voided", () => shipment.Voided);
            // Both addresses share the element name "Address"; the "ship" and "from" arguments
            // tell them apart.
            AddSequence("Address", new AddressOutline(context, "ship", true), () => new AddressEntity(shipment, "Ship"));
            AddSequence("Address", new AddressOutline(context, "from", true), () => new AddressEntity(shipment, "Origin"));
            AddChildCollection("CustomsItem", new CustomsItemOutline(context), () => OrderLoader.GetRelatedEntities(shipment.ShipmentID, EntityType.ShipmentCustomsItemEntity));
        }

        /// <summary>
        /// The shipment with its carrier data loaded, read when first needed
        /// </summary>
        ShipmentEntity Loaded => loaded ?? (loaded = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID));

        /// <summary>
        /// Create a new instance for the given shipment, with its shipment type's elements
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            // The constructor registers the base elements first; the initializer then sets the
            // shipment, which the next line reads.
            ShipmentOutline outline = new ShipmentOutline(GetProcessor) { shipment = (ShipmentEntity) entity };
            ShipmentTypeManager.CreateForShipment(outline.shipment).ApplyTemplateDataSources(outline, () => outline.shipment, () => outline.Loaded);

            return outline;
        }
    }
}
