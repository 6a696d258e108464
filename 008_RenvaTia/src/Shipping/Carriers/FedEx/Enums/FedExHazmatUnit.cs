using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The unit of a hazardous material quantity (FedExPackageEntity/FedExProfilePackageEntity.HazardousMaterialQuanityUnits),
    /// sent as the unit code of the dangerous goods request
    /// </summary>
    public enum FedExHazmatUnit
    {
        [Description("Kilograms")]
        [ApiValue("KG")]
        Kilograms = 0,

        [Description("Grams")]
        [ApiValue("G")]
        Grams = 1,

        [Description("Liters")]
        [ApiValue("L")]
        Liters = 2,

        [Description("Milliliters")]
        [ApiValue("ML")]
        Milliliters = 3,

        [Description("Pounds")]
        [ApiValue("LB")]
        Pounds = 4,

        [Description("Ounces")]
        [ApiValue("OZ")]
        Ounces = 5,
    }
}
