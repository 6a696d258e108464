using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for item lines of a shipment
    /// </summary>
    public class ShipmentReturnItemOutline : ElementOutline
    {
        private ShipmentReturnItemEntity shipmentReturnItem;

        /// <summary>
        /// Create the template outline for return items
        /// </summary>
        public ShipmentReturnItemOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddProperty("Name", () => shipmentReturnItem.Name);
            AddProperty("Quantity", () => shipmentReturnItem.Quantity);
            AddProperty("Weight", () => shipmentReturnItem.Weight);
            AddProperty("TotalWeight", () => shipmentReturnItem.Weight * shipmentReturnItem.Quantity);
            AddProperty("SKU", () => shipmentReturnItem.SKU);
            AddProperty("Code", () => shipmentReturnItem.Code);
            AddProperty("Notes", () => shipmentReturnItem.Notes);
        }

        /// <summary>
        /// Create the outline for the given return item
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new ShipmentReturnItemOutline(GetProcessor) { shipmentReturnItem = (ShipmentReturnItemEntity) entity };
        }
    }
}
