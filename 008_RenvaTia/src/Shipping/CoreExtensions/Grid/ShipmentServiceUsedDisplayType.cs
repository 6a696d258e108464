using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Shipping Service (e.g. Priority) used to fulfill a shipment
    /// </summary>
    public class ShipmentServiceUsedDisplayType : GridTextDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentServiceUsedDisplayType()
        {
            PreviewInputType = GridPreviewInputTypes.Text;
        }

        /// <summary>
        /// The ShipmentEntity or ProcessedShipmentEntity
        /// </summary>
        protected override object GetEntityValue(SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 entity)
        {
            return entity;
        }

        /// <summary>
        /// Gets the name of the Shipping Service for the Shipment
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            ShipmentEntity shipment = value as ShipmentEntity;
            if (shipment != null)
            {
                return ShipmentTypeManager2.GetServiceUsed(shipment);
            }

            ProcessedShipmentEntity processedShipment = value as ProcessedShipmentEntity;
            if (processedShipment != null)
            {
                return ShipmentTypeManager2.GetServiceUsed(processedShipment.ShipmentType, processedShipment.Service);
            }

            return string.Empty;
        }
    }
}
