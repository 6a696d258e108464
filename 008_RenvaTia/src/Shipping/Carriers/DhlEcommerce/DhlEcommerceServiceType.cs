using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce;

/// <summary>
/// Service Types defined by DHL Ecommerce.
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum DhlEcommerceServiceType
{
    /// <summary>
    /// DHL_GlobalMail_Packet_IPA
    /// </summary>
    [Description("DHL Globalmail Packet IPA")]
    [ApiValue("globalmail_packet_ipa")]
    [ExcludedDomains("", true)]
    GlobalMailPacketIpa = 0,

    /// <summary>
    /// DHL_GlobalMail_Packet_ISAL
    /// </summary>
    [Description("DHL Globalmail Packet ISAL")]
    [ApiValue("globalmail_packet_isal")]
    [ExcludedDomains("", true)]
    GlobalMailPacketIsal = 1,

    /// <summary>
    /// DHL_GlobalMail_Packet
    /// </summary>
    [Description("DHL Globalmail Packet Standard")]
    [ApiValue("globalmail_packet_standard")]
    [ExcludedDomains("", true)]
    GlobalMailPacketStandard = 2,

    /// <summary>
    /// DHL_GlobalMail_Business_IPA
    /// </summary>
    [Description("DHL GlobalMail Business IPA")]
    [ApiValue("dhl_globalmail_business_ipa")]
    [ExcludedDomains("", true)]
    GlobalMailBusinessIpa = 3,

    /// <summary>
    /// GlobalmailParcel_Direct_Express_DDP
    /// </summary>
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_parcel_direct_express_ddp")]
    [Description("DHL Parcel International Expedited - DDP")]
    ParcelExpeditedDdp = 4,

    /// <summary>
    /// GlobalmailParcel_Direct_Express_DDU
    /// </summary>
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_parcel_direct_express_ddu")]
    [Description("DHL Parcel International Expedited - DDU")]
    ParcelExpeditedDdu = 5,

    /// <summary>
    /// DHL_GlobalMail_Parcel_Priority
    /// </summary>
    [Description("DHL Parcel International Priority")]
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_parcel_priority")]
    ParcelInternationalPriority = 6,

    /// <summary>
    /// Globalmail_Parcel_Direct_DDP
    /// </summary>
    [Description("DHL Parcel International Direct - DDP")]
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_parcel_direct_ddp")]
    ParcelDirectDdp = 7,

    /// <summary>
    /// Globalmail_Parcel_Direct_DDU
    /// </summary>
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_parcel_direct_ddu")]
    [Description("DHL Parcel International Direct - DDU")]
    ParcelDirectDdu = 8,

    /// <summary>
    /// DHL_GlobalMail_Packet_Priority
    /// </summary>
    [Description("DHL Packet International")]
    [ApiValue("globalmail_packet_priority")]
    [ExcludedDomains("", true)]
    PacketInternational = 9,

    /// <summary>
    /// Globalmail_Packet_Plus
    /// </summary>
    [Description("DHL Packet Plus International")]
    [ExcludedDomains("", true)]
    [ApiValue("globalmail_packet_plus")]
    PacketPlusInternational = 10,

    /// <summary>
    /// Globalmail_Parcel_Standard
    /// </summary>
    [ExcludedDomains("", true)]
    [Description("DHL Parcel International Standard")]
    [ApiValue("globalmail_parcel_standard")]
    ParcelInternationalStandard = 11,

    /// <summary>
    /// DHL_SmartMail_Parcels_Ground
    /// </summary>
    [ApiValue("smartmail_parcels_ground")]
    [Description("DHL SmartMail Parcel Ground")]
    SmartMailParcelGround = 12,

    /// <summary>
    /// DHL_SmartMail_Parcel_Plus_Ground
    /// </summary>
    [ApiValue("smartmail_parcel_plus_ground")]
    [Description("DHL SmartMail Parcel Plus Ground")]
    SmartMailParcelPlusGround = 13,

    /// <summary>
    /// DHL_SmartMail_Parcels_Expedited
    /// </summary>
    [Description("DHL SmartMail Parcel Expedited")]
    [ApiValue("smartmail_parcels_expedited")]
    SmartMailParcelExpedited = 14,

    /// <summary>
    /// DHL_SmartMail_Parcel_Plus_Expedited
    /// </summary>
    [ApiValue("smartmail_parcel_plus_expedited")]
    [Description("DHL SmartMail Parcel Plus Expedited")]
    SmartMailParcelPlusExpedited = 15,

    /// <summary>
    /// DHL_SmartMail_BPM_Expedited
    /// </summary>
    [ApiValue("dhl_smartmail_bpm_expedited")]
    [Description("DHL SmartMail BPM Expedited")]
    SmartMailBpmExpedited = 16,

    /// <summary>
    /// DHL_SmartMail_BPM_Ground
    /// </summary>
    [ApiValue("dhl_smartmail_bpm_ground")]
    [Description("DHL SmartMail BPM Ground")]
    SmartMailBpmGround = 17,

    /// <summary>
    /// DHL_SM_Marketing_Parcel_Expedited
    /// </summary>
    [ApiValue("dhl_sm_marketing_parcel_expedited")]
    [Description("DHL SM Marketing Parcel Expedited")]
    SmartMailMarketingExpedited = 18,

    /// <summary>
    /// DHL_SM_Marketing_Parcel_Ground
    /// </summary>
    [ApiValue("dhl_sm_marketing_parcel_ground")]
    [Description("DHL SM Marketing Parcel Ground")]
    SmartMailMarketingGround = 19,

    /// <summary>
    /// DHL_SM_Parcel_Expedited_Max
    /// </summary>
    [ApiValue("dhl_sm_parcel_expedited_max")]
    [Description("DHL SM Parcel Expedited Max")]
    SmartMailExpeditedMax = 23,

    /// <summary>
    /// DHL Parcel International Direct - Priority
    /// </summary>
    [ExcludedDomains("CA", true)]
    [Description("DHL Parcel International Direct Priority")]
    [ApiValue("dhl_parcel_international_direct_priority")]
    ParcelDirectPriority = 24,

    /// <summary>
    /// DHL Parcel International Direct - Standard
    /// </summary>
    [Description("DHL Parcel International Direct Standard")]
    [ExcludedDomains("CA", true)]
    [ApiValue("dhl_parcel_international_direct_standard")]
    ParcelDirectStandard = 25
}
