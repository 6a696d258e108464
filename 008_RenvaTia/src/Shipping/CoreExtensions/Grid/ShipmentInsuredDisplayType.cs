using System;
using RenvaTia.Data.Grid.Columns;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content.Conditions.Shipments;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Enum that indicates type of insurance on a shipment
    /// </summary>
    public class ShipmentInsuredDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Tells what the entity value is from the given entity
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            return entity;
        }

        /// <summary>
        /// Transforms the given value to its text representation
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            ShipmentEntity shipment = value as ShipmentEntity;
            if (shipment == null)
            {
                return null;
            }

            if (!shipment.Insurance)
            {
                return InsuranceProvider.Invalid.GetDescription();
            }

            return shipment.InsuranceProvider == (int) InsuranceProvider.Carrier ?
                    InsuranceProvider.Carrier.GetDescription() :
                    InsuranceProvider.RenvaTia.GetDescription();
        }
    }
}
