/*
 * Extends the base retrieval service's required field set with the postal shipment's confirmation,
 * packaging, dimension, weight, machinability, insurance value and non-standard fields.
 */
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Provides the shipment fields required for Postal shipments
    /// </summary>
    public class PostalShipmentFieldProvider : RetrievalServiceBase
    {
        /// <summary>
        /// Get the fields required for the shipment
        /// </summary>
        protected override RetrievalFieldSet GetRequiredFields()
        {
            // Built once and cached in the inherited field, so later calls return the same set and
            // the base is not asked again.
            if (requiredFields == null)
            {
                // Starts from the base class's set and adds the postal fields to that same object.
                requiredFields = base.GetRequiredFields();

                requiredFields.Include(PostalShipmentFields.Confirmation);
                requiredFields.Include(PostalShipmentFields.PackagingType);
                requiredFields.Include(PostalShipmentFields.DimsHeight);
                requiredFields.Include(PostalShipmentFields.DimsLength);
                requiredFields.Include(PostalShipmentFields.DimsWidth);
                requiredFields.Include(PostalShipmentFields.DimsAddWeight);
                requiredFields.Include(PostalShipmentFields.DimsWeight);
                requiredFields.Include(PostalShipmentFields.NonMachinable);
                requiredFields.Include(PostalShipmentFields.NonRectangular);
                requiredFields.Include(PostalShipmentFields.InsuranceValue);
                requiredFields.Include(PostalShipmentFields.NonStandard);
            }

            return requiredFields;
        }
    }
}
