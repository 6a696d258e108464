using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the link that opens a shipment: View for a processed shipment, else Edit
    /// </summary>
    public class GridShipmentEditViewDisplayType : GridActionDisplayType
    {
        /// <summary>
        /// An Edit link
        /// </summary>
        public GridShipmentEditViewDisplayType()
            : base(value => (value as ShipmentEntity)?.Processed == true ? "View" : "Edit", GridLinkAction.Edit)
        {
        }

        /// <summary>
        /// The shipment itself
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            return entity;
        }
    }
}
