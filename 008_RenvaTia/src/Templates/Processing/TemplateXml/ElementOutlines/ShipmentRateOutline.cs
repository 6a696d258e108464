using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for shipment lines
    /// </summary>
    public class ShipmentRateOutline : ElementOutline
    {
        private ShipmentEntity shipment;
        private int insuranceProvider;

        /// <summary>
        /// Create the outline for a shipment
        /// </summary>
        public ShipmentRateOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddFuncWithCondition("Weight", () => Rate.Weight, CreateCondition(() => Rate.Weight.HasValue));
            AddFuncWithCondition("Carrier", () => Rate.Carrier, CreateCondition(() => !string.IsNullOrEmpty(Rate.Carrier)));
            AddSequence("DeclaredValue", new InsuranceOutline(tokenProcessor), () => Rate.Insurance);
            AddSequence("Dimensions", new ShipmentDimensionsOutline(tokenProcessor), () => Rate.Dimensions);
            AddProperty("TotalWeight", () => Math.Round(Rate.TotalWeight, 3));
        }

        /// <summary>
        /// The rate details of the shipment
        /// </summary>
        private RateResult Rate => ShipmentTypeManager.CreateForShipment(shipment).GetRateResult(shipment, insuranceProvider);

        /// <summary>
        /// Create the outline for the given shipment and index
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            var data = (Tuple<ShipmentEntity, int>) entity;
            return new ShipmentRateOutline(GetProcessor) { shipment = data.Item1, insuranceProvider = data.Item2 };
        }
    }
}
