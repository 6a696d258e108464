using RenvaTia.Shipping.Editing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a shipment's dimensions
    /// </summary>
    public class ShipmentDimensionsOutline : ElementOutline
    {
        private DimensionsValues dimensions;

        /// <summary>
        /// Create the outline for dimensions
        /// </summary>
        public ShipmentDimensionsOutline(ProcessingContext tokenProcessor)
         : base(tokenProcessor)
        {
            AddProperty("Length", () => dimensions.Length);
            AddProperty("Width", () => dimensions.Width);
            AddProperty("Height", () => dimensions.Height);
        }

        /// <summary>
        /// Create the outline for the given dimensions
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new ShipmentDimensionsOutline(GetProcessor) { dimensions = (DimensionsValues) entity };
        }
    }
}
