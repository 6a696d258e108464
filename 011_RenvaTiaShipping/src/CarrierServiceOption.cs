using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// A package of a shipment as a carrier's shipment type presents it for rating, labels and editing
    /// </summary>
    public interface CarrierServiceOption
    {
        /// <summary>
        /// Weight of the contents
        /// </summary>
        double Weight { get; set; }

        /// <summary>
        /// Additional weight used for dims
        /// </summary>
        double AdditionalWeight { get; }

        /// <summary>
        /// Whether the additional weight is applied
        /// </summary>
        bool ApplyAdditionalWeight { get; }

        /// <summary>
        /// Carrier's packaging type code
        /// </summary>
        int PackagingType { get; }

        /// <summary>
        /// Name of the packaging type
        /// </summary>
        string PackagingTypeName { get; }

        /// <summary>
        /// Dimensions
        /// </summary>
        double DimsLength { get; set; }

        double DimsWidth { get; set; }

        double DimsHeight { get; set; }

        /// <summary>
        /// Dimensions profile the dimensions came from
        /// </summary>
        long DimsProfileID { get; set; }

        /// <summary>
        /// The insurance chosen for the package
        /// </summary>
        IInsuranceSettings InsuranceChoice { get; }
    }
}
