using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    /// <summary>
    /// A UPS footnote for UPS accounts on rate card
    /// </summary>
    public class UpsRateFootnoteProvider : FootnoteFactory
    {
        readonly UpsAccountEntity UpsAccount;
        readonly ShipmentTypeCode shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsRateFootnoteProvider(UpsAccountEntity upsAccount)
        {
            UpsAccount = upsAccount;
            shipmentType = upsAccount.ShipmentType;
        }

        /// <summary>
        /// The ShipmentType for this Footnote
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => shipmentType;

        /// <summary>
        /// Create the footnote for the current UPS account.
        /// </summary>
        /// <param name="rate"></param>
        /// <returns></returns>
        public RatingEditorBase Create(RateContext rate)
        {
            return new RateCardAccountFootnote(rate, UpsAccount);
        }

        /// <summary>
        /// Create the footnote control for the given shipment adapter.
        /// </summary>
        /// <param name="shipmentAdapter"></param>
        /// <returns></returns>
        public object CreateFootnote(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                var control = scope.Resolve<UpsAccountFootnoteControl>();
                control.Configure(UpsAccount);
                control.ShipmentAdapter = shipmentAdapter;

                return control;
            }
        }

        /// <summary>
        /// Whether this footnote supports local rating
        /// </summary>
        public bool AllowedForBestRate => true;
    }
}
