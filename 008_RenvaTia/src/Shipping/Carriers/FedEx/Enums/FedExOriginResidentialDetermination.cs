using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// How a FedEx shipment decides whether its origin (shipper) is residential (FedExShipmentEntity.OriginResidentialDetermination)
    /// </summary>
    public enum FedExOriginResidentialDetermination
    {
        [Description("Commercial")]
        Never = 0,

        [Description("Residential")]
        Always = 1,

        [Description("Residential if no company name")]
        CompanyNameMissing = 2,

        [Description("Use address validation")]
        FromAddressValidation = 3,
    }
}
