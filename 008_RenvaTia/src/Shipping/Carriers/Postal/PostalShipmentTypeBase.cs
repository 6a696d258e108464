using System.Collections.Generic;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The base of the postal (USPS) shipment types: the service rules the postal carriers rate and ship by
    /// </summary>
    public abstract class PostalShipmentTypeBase : ShipmentType2
    {
        /// <summary>
        /// The confirmations the shipper can choose for the service: none abroad; within the USPS network the signature
        /// kinds, and delivery confirmation where USPS does not include tracking already
        /// </summary>
        public virtual List<PostalCategory> GetAvailableConfirmationTypes(string countryCode, PostalServiceType service, PostalPackagingType? packaging)
        {
            List<PostalCategory> types = new List<PostalCategory> { PostalCategory.None };

            if (!CountryCatalog.IsCountryGroup(countryCode) || !PostalCarrierSupport.GetDomesticServiceTypes().Contains(service))
            {
                return types;
            }

            if (!IsDeliveryConfirmationIncluded(countryCode, service, packaging))
            {
                types.Add(PostalCategory.Delivery);
            }

            types.AddRange(new[] { PostalCategory.Signature, PostalCategory.AdultSignature, PostalCategory.AdultSignatureRestricted });

            return types;
        }

        /// <summary>
        /// Whether USPS tracks the piece without charge: a domestic service to a place in the USPS network, other than a letter or flat
        /// </summary>
        public virtual bool IsDeliveryConfirmationIncluded(string countryCode, PostalServiceType service, PostalPackagingType? packaging) =>
            CountryCatalog.IsCountryGroup(countryCode) && PostalCarrierSupport.GetDomesticServiceTypes().Contains(service) && !IsLetter(packaging);

        /// <summary>
        /// The label server's mail class of the service (First Class letters and flats, and parcels, are one class)
        /// </summary>
        public virtual string GetMailClass(PostalServiceType service, PostalPackagingType packaging)
        {
            switch (service)
            {
                case PostalServiceType.PriorityMail: return "Priority";
                case PostalServiceType.ExpressMail: return "PriorityExpress";
                case PostalServiceType.FirstClass: return "First";
                case PostalServiceType.StandardPost: return "StandardPost";
                case PostalServiceType.MediaMail: return "MediaMail";
                case PostalServiceType.LibraryMail: return "LibraryMail";
                case PostalServiceType.BoundPrintedMatter: return "BoundPrintedMatter";
                case PostalServiceType.ParcelSelect: return "ParcelSelect";
                case PostalServiceType.CriticalMail: return "CriticalMail";
                case PostalServiceType.GroundAdvantage: return "GroundAdvantage";
                case PostalServiceType.InternationalPriority: return "PriorityMailInternational";
                case PostalServiceType.InternationalExpress: return "PriorityMailExpressInternational";
                case PostalServiceType.InternationalFirst: return "FirstClassPackageInternationalService";
                default: return service.ToString();
            }
        }

        /// <summary>
        /// Whether the service is Priority Mail International or Priority Mail Express International
        /// </summary>
        protected static bool IsServiceTypeInternationalPriorityOrExpressFromServiceType(string countryCode, PostalServiceType service, PostalPackagingType packaging) =>
            service == PostalServiceType.InternationalPriority || service == PostalServiceType.InternationalExpress;

        /// <summary>
        /// The one package of the shipment, insured through its USPS child (Endicia insures through its own)
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int parcelIndex) =>
            new ShipmentParcel(shipment, null, new PackageInsurance(shipment, shipment.Postal.Usps, shipment.Postal, null), new DimensionsValues(shipment.Postal))
            {
                TotalWeight = shipment.TotalWeight
            };

        /// <summary>
        /// Whether the packaging is a letter or flat (no parcel)
        /// </summary>
        protected static bool IsLetter(PostalPackagingType? packaging) =>
            packaging == PostalPackagingType.Envelope || packaging == PostalPackagingType.LargeEnvelope;
    }
}
