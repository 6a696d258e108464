using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The one package of a postal shipment, over the shipment's postal child
    /// </summary>
    public class PostalPackageAdapter : CarrierServiceOption
    {
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalPackageAdapter(ShipmentEntity shipment, IInsuranceSettings insuranceChoice)
        {
            this.shipment = shipment;
            InsuranceChoice = insuranceChoice;
        }

        /// <summary>
        /// Weight of the contents
        /// </summary>
        public double Weight
        {
            get { return shipment.ContentWeight; }
            set { shipment.ContentWeight = value; }
        }

        /// <summary>
        /// Additional weight used for dims
        /// </summary>
        public double AdditionalWeight => shipment.Postal.DimsWeight;

        /// <summary>
        /// Whether the additional weight is applied
        /// </summary>
        public bool ApplyAdditionalWeight => shipment.Postal.DimsAddWeight ?? false;

        /// <summary>
        /// Postal packaging type code
        /// </summary>
        public int PackagingType => shipment.Postal.PackagingType;

        /// <summary>
        /// Name of the packaging type
        /// </summary>
        public string PackagingTypeName => EnumDescriptions.GetDescription((PostalPackagingType) shipment.Postal.PackagingType);

        /// <summary>
        /// Dimensions
        /// </summary>
        public double DimsLength
        {
            get { return shipment.Postal.DimsLength; }
            set { shipment.Postal.DimsLength = value; }
        }

        public double DimsWidth
        {
            get { return shipment.Postal.DimsWidth; }
            set { shipment.Postal.DimsWidth = value; }
        }

        public double DimsHeight
        {
            get { return shipment.Postal.DimsHeight; }
            set { shipment.Postal.DimsHeight = value; }
        }

        /// <summary>
        /// Dimensions profile the dimensions came from
        /// </summary>
        public long DimsProfileID
        {
            get { return shipment.Postal.DimsProfileID; }
            set { shipment.Postal.DimsProfileID = value; }
        }

        /// <summary>
        /// The insurance chosen for the package
        /// </summary>
        public IInsuranceSettings InsuranceChoice { get; }
    }
}
