using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce;

/// <summary>
/// Defines the DHL eCommerce parcel types
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum DhlEcommerceParcelType
{
    /// <summary>
    /// Irregular Parcel
    /// </summary>
    [Description("Irregular Parcel")]
    [ApiValue("dhl_ecommerce_irregular_parcel")]
    IrregularParcel = 0,

    /// <summary>
    /// Machinable Parcel
    /// </summary>
    [Description("Machinable Parcel")]
    [ApiValue("dhl_ecommerce_machinable_parcel")]
    MachinableParcel = 1,

    /// <summary>
    /// BPM (Bound Printed Matter)
    /// </summary>
    [Description("BPM Parcel")]
    [ApiValue("dhl_ecommerce_bpm_parcel")]
    BpmParcel = 2,

    /// <summary>
    /// Parcel Select Machinable
    /// </summary>
    [Description("Parcel Select Machinable")]
    [ApiValue("dhl_ecommerce_parcel_select_machinable")]
    ParcelSelectMachinable = 3,

    /// <summary>
    /// Parcel Select Non-Machinable
    /// </summary>
    [Description("Parcel Select Non-Machinable")]
    [ApiValue("dhl_ecommerce_parcel_select_non_machinable")]
    ParcelSelectNonMachinable = 4,

    /// <summary>
    /// Media Mail
    /// </summary>
    [Description("Media Mail")]
    [ApiValue("dhl_ecommerce_media_mail")]
    MediaMail = 5,

    /// <summary>
    /// Marketing Parcel under 6oz
    /// </summary>
    [Description("Marketing Parcel < 6oz")]
    [ApiValue("dhl_ecommerce_marketing_parcel_lt_6oz")]
    MarketingParcelUnder6Oz = 6,

    /// <summary>
    /// Marketing Parcel of 6oz or more
    /// </summary>
    [Description("Marketing Parcel >= 6oz")]
    [ApiValue("dhl_ecommerce_marketing_parcel_gte_6oz")]
    MarketingParcelOver6Oz = 7
}
