/*
 * Names each surcharge row through a DescriptionAttribute, which is read by reflection, so the row
 * label is the attribute text and not the member name. Members take their values from their order,
 * from AdditionalHandling as 0 to ExchangeU2U as 18, so inserting a member shifts every later
 * number.
 */
using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// The surcharges of a UPS local rating surcharge sheet; the description is the label of its row in the sheet
    /// </summary>
    public enum ZoneKey
    {
        [Description("Additional Handling")]
        AdditionalHandling,

        [Description("Large Package")]
        LargePackage,

        [Description("Over Sized Packages")]
        OverSizedPackages,

        /// <summary>
        /// The member name is shorter than its label: Saturday stands for the "Saturday Delivery"
        /// row, not for "Saturday Pickup".
        /// </summary>
        [Description("Saturday Delivery")]
        Saturday,

        [Description("Saturday Pickup")]
        SaturdayPickup,

        [Description("Declared Value")]
        DeclaredValue,

        [Description("Third Party Billing")]
        ThirdPartyBilling,

        [Description("Carbon Neutral Next Day")]
        CarbonNeutralNextDay,

        [Description("Carbon Neutral Non Next Day")]
        CarbonNeutralNonNextDay,

        [Description("Dry Ice")]
        DryIce,

        [Description("Shipper Release")]
        ShipperRelease,

        [Description("Signature Required")]
        SignatureRequired,

        [Description("Adult Signature Required")]
        AdultSignatureRequired,

        [Description("High Value")]
        HighValue,

        /// <summary>
        /// Print, PrintAndMail and Electronic are return-label rows, and their labels add "Return
        /// Label" to the member name.
        /// </summary>
        [Description("Print Return Label")]
        Print,

        [Description("Print and Mail Return Label")]
        PrintAndMail,

        [Description("Electronic Return Label")]
        Electronic,

        [Description("Exchange Fulfillment")]
        ExchangeFulfillment,

        [Description("Exchange U2U")]
        ExchangeU2U
    }
}
