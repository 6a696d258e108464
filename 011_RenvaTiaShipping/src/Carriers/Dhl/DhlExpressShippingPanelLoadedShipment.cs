using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// A package of a DHL Express shipment as the shipment type presents it for rating and labels
    /// </summary>
    public class DhlExpressShippingPanelLoadedShipment : CarrierServiceOption
    {
        private readonly DhlExpressPackageEntity package;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressShippingPanelLoadedShipment(ShipmentEntity shipment, DhlExpressPackageEntity package, int index)
        {
            this.package = package;
            InsuranceChoice = new PackageInsurance(shipment, package, package, null);
        }

        /// <summary>
        /// Weight of the contents
        /// </summary>
        public double Weight
        {
            get { return package.Weight; }
            set { package.Weight = value; }
        }

        /// <summary>
        /// Additional weight used for dims
        /// </summary>
        public double AdditionalWeight => package.DimsWeight;

        /// <summary>
        /// Whether the additional weight is applied
        /// </summary>
        public bool ApplyAdditionalWeight => package.DimsAddWeight;

        /// <summary>
        /// The shipper's own packaging
        /// </summary>
        public int PackagingType => (int) DhlExpressPackageType.YourPackaging;

        /// <summary>
        /// Name of the packaging type
        /// </summary>
        public string PackagingTypeName => EnumDescriptions.GetDescription(DhlExpressPackageType.YourPackaging);

        /// <summary>
        /// Dimensions
        /// </summary>
        public double DimsLength
        {
            get { return package.DimsLength; }
            set { package.DimsLength = value; }
        }

        public double DimsWidth
        {
            get { return package.DimsWidth; }
            set { package.DimsWidth = value; }
        }

        public double DimsHeight
        {
            get { return package.DimsHeight; }
            set { package.DimsHeight = value; }
        }

        /// <summary>
        /// Dimensions profile the dimensions came from
        /// </summary>
        public long DimsProfileID
        {
            get { return package.DimsProfileID; }
            set { package.DimsProfileID = value; }
        }

        /// <summary>
        /// The insurance chosen for the package
        /// </summary>
        public IInsuranceSettings InsuranceChoice { get; }
    }
}
