using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// UPS packaging types (stored as the package's PackagingType); the API value is the code UPS takes for it
    /// </summary>
    public enum UpsPackagingType
    {
        [Description("Your Packaging"), ApiValue("30")]
        Custom = 0,

        [Description("UPS Letter"), ApiValue("01")]
        Letter = 1,

        [Description("UPS Tube"), ApiValue("03")]
        Tube = 2,

        [Description("UPS Pak"), ApiValue("04")]
        Pak = 3,

        [Description("UPS Express Box - Small"), ApiValue("25")]
        BoxExpressSmall = 4,

        [Description("UPS Express Box - Medium"), ApiValue("26")]
        BoxExpressMedium = 5,

        [Description("UPS Express Box - Large"), ApiValue("27")]
        BoxExpressLarge = 6,

        [Description("UPS 25 KG Box"), ApiValue("24")]
        Box25Kg = 7,

        [Description("UPS 10 KG Box"), ApiValue("25")]
        Box10Kg = 8,

        [Description("UPS Express Box"), ApiValue("24")]
        BoxExpress = 9,

        [Description("UPS Express Envelope"), ApiValue("01")]
        ExpressEnvelope = 10,

        [Description("First Class Mail"), ApiValue("A4")]
        FirstClassMail = 11,

        [Description("Priority Mail"), ApiValue("A2")]
        PriorityMail = 12,

        [Description("BPM Flats"), ApiValue("A7")]
        BPMFlats = 13,

        [Description("BPM Parcels"), ApiValue("A8")]
        BPMParcels = 14,

        [Description("Irregulars"), ApiValue("A5")]
        Irregulars = 15,

        [Description("Machinables"), ApiValue("AB")]
        Machinables = 16,

        [Description("Media Mail"), ApiValue("A9")]
        MediaMail = 17,

        [Description("Parcel Post"), ApiValue("AA")]
        ParcelPost = 18,

        [Description("Standard Flats"), ApiValue("A3")]
        StandardFlats = 19,

        [Description("Flats"), ApiValue("03")]
        Flats = 20,

        [Description("BPM"), ApiValue("04")]
        BPM = 21,

        [Description("Parcels"), ApiValue("02")]
        Parcels = 22
    }
}
