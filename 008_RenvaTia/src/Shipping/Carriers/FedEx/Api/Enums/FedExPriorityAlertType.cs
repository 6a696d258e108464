using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Enums
{
    /// <summary>
    /// The priority alert enhancement of a FedEx package (what FedExPackageEntity and FedExProfileEntity PriorityAlertEnhancementType store), none the default 0
    /// </summary>
    public enum FedExPriorityAlertType
    {
        [Description("None")]
        None = 0,

        [Description("Priority Alert Plus")]
        PriorityAlertPlus = 1,
    }
}
