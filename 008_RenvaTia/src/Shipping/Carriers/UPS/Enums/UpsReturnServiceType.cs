using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// The UPS return service of a return shipment (stored as the UPS shipment's ReturnService)
    /// </summary>
    public enum UpsReturnServiceType
    {
        [Description("Electronic Return Label")]
        ElectronicReturnLabel = 0,

        [Description("Print Return Label")]
        PrintReturnLabel = 1,

        [Description("Print and Mail Return Label")]
        PrintAndMail = 2,

        [Description("Return Service 1-Attempt")]
        ReturnPlus1 = 3,

        [Description("Return Service 3-Attempt")]
        ReturnPlus3 = 4,

        [Description("Exchange Fulfillment")]
        ExchangeFulfillment = 5,

        [Description("Exchange U2U")]
        ExchangeU2U = 6,

        [Description("UPS Tracked Return Service")]
        UpsTrackedReturnService = 7,

        [Description("No Return Service")]
        NoReturn = 8,

        // The names the local rating and return-shipment callers use for the same services
        Electronic = ElectronicReturnLabel,
        Print = PrintReturnLabel,
        Regular = NoReturn
    }
}
