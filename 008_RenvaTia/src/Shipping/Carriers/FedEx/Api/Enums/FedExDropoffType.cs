using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Enums
{
    /// <summary>
    /// How a FedEx shipment reaches FedEx (what FedExShipmentEntity.DropoffType and FedExAccountEntity.PickupType store);
    /// the five drop-off types of the FedEx web services (WebServices.Ship.DropoffType), a regular pickup first (the default 0)
    /// </summary>
    public enum FedExDropoffType
    {
        [Description("Regular Pickup")]
        RegularPickup = 0,

        [Description("Request Courier")]
        RequestCourier = 1,

        [Description("Drop Box")]
        DropBox = 2,

        [Description("Business Service Center")]
        BusinessServiceCenter = 3,

        [Description("Station")]
        Station = 4,
    }
}
