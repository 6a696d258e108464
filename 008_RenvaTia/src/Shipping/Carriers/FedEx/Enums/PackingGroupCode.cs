using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The packing group of a package's hazardous material (FedExPackageEntity/FedExProfilePackageEntity.HazardousMaterialPackingGroup),
    /// each of which the FedEx dangerous goods request turns into its packing group; None (0) is what a
    /// cleared package holds
    /// </summary>
    public enum PackingGroupCode
    {
        [Description("None")]
        None = 0,

        [Description("Default")]
        Default = 1,

        [Description("I")]
        PackingGroupI = 2,

        [Description("II")]
        PackingGroupII = 3,

        [Description("III")]
        PackingGroupIII = 4,
    }
}
