/*
 * Builds the field set used to load iParcel shipments for rating, starting from the base set and
 * adjusting it for iParcel account, shipment and package fields. The set is built only once, and
 * the package description reuses the same set.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Provides the fields needed to load iParcel shipments for rating
    /// </summary>
    public partial class IParcelRetrievalProvider : RetrievalServiceBase
    {
        /// <summary>
        /// Gets the fields used to load data used in rate processing.
        /// </summary>
        protected override RetrievalFieldSet RetrievalFields
        {
            get
            {
                // The set is cached after the first build, so the include, exclude and add steps
                // below run only once per instance, and later reads get the same object.
                if (loadRateShipmentDataQuery != null)
                {
                    return loadRateShipmentDataQuery;
                }

                loadRateShipmentDataQuery = base.RetrievalFields;
                // The iParcel account ID is brought in with AccountIDFieldName attached. The
                // delivery duty, order total, item count and tracking fields are taken out of the
                // set.
                loadRateShipmentDataQuery.Include(IParcelShipmentFields.IParcelAccountID, new[] { AccountIDFieldName });
                loadRateShipmentDataQuery.Exclude(IParcelShipmentFields.IsDeliveryDutyPaid);
                loadRateShipmentDataQuery.Exclude(OrderFields.OrderTotal);
                loadRateShipmentDataQuery.Exclude(OrderFields.RollupItemCount);
                loadRateShipmentDataQuery.Exclude(IParcelShipmentFields.TrackByEmail);
                loadRateShipmentDataQuery.Exclude(IParcelShipmentFields.TrackBySMS);

                // Each package-level weight, dimension, value and insurance field is added to the
                // set directly.
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.Weight);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DimsWeight);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DimsAddWeight);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DimsWidth);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DimsHeight);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DimsLength);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.DeclaredValue);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.InsuranceValue);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.Insurance);
                loadRateShipmentDataQuery.Fields.Add(IParcelPackageFields.InsurancePennyOne);
                return loadRateShipmentDataQuery;
            }
        }

        /// <summary>
        /// Gets a user friendly display of the rating field
        /// </summary>
        public override string GetPackageDescription(ShipmentEntity shipment)
        {
            // Uses the cached set over the shipment's iParcel packages, so the description
            // reflects the same fields as the rating load.
            return RetrievalFields.GetRateDescription(shipment, shipment.IParcel.Packages);
        }
    }
}
