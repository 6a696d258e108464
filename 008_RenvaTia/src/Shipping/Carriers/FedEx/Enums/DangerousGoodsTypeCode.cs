using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The kind of a package's dangerous goods (FedExPackageEntity/FedExProfilePackageEntity.DangerousGoodsType),
    /// each of which the FedEx dangerous goods request turns into its hazardous commodity option; None (0) is what a
    /// cleared package holds
    /// </summary>
    public enum DangerousGoodsTypeCode
    {
        [Description("None")]
        None = 0,

        [Description("Batteries")]
        Batteries = 1,

        [Description("Hazardous Materials")]
        HazardousMaterials = 2,

        [Description("ORM-D")]
        Marked = 3,
    }
}
