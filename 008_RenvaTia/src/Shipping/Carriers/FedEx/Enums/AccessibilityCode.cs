using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// Whether a package's dangerous goods are accessible (FedExPackageEntity/FedExProfilePackageEntity.DangerousGoodsAccessibilityType),
    /// each of which the FedEx dangerous goods request turns into its accessibility; None (0) is what a
    /// cleared package holds
    /// </summary>
    public enum AccessibilityCode
    {
        [Description("None")]
        None = 0,

        [Description("Accessible")]
        Accessible = 1,

        [Description("Inaccessible")]
        Inaccessible = 2,
    }
}
