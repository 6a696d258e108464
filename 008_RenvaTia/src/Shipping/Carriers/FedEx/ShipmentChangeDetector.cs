using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The changes made to a shipment since it was loaded
    /// </summary>
    public static class ShipmentChangeDetector
    {
        /// <summary>
        /// A copy of the shipment as it was loaded: its changed fields set back to their stored values
        /// </summary>
        public static ShipmentEntity Compare(ShipmentEntity shipment)
        {
            ShipmentEntity stored = EntityCollectionHelper.Clone(shipment);

            foreach (IEntityField2 field in stored.Fields)
            {
                if (field.IsChanged)
                {
                    field.CurrentValue = field.DbValue;
                    field.IsChanged = false;
                }
            }

            return stored;
        }
    }
}
