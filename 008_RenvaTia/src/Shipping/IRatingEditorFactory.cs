using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Gets rating editors for shipments
    /// </summary>
    public interface IRatingEditorFactory
    {
        /// <summary>
        /// Get the rating editor for the shipment
        /// </summary>
        Result2<RateResult> GetRatingEditor(ShipmentEntity shipment);

        /// <summary>
        /// Get the rating editor for the shipment and shipment type
        /// </summary>
        Result2<RateResult> GetRatingEditorFor(ShipmentEntity shipment, ShipmentType2 shipmentType);
    }
}
