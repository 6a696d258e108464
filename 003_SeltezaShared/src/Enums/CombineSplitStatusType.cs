using System.ComponentModel;

namespace Selteza.Shared.Enums
{
    /// <summary>
    /// Whether an order has been combined, split, or both
    /// </summary>
    public enum CombineSplitStatusType
    {
        [Description("None")]
        None = 0,

        [Description("Combined")]
        Combined = 1,

        [Description("Split")]
        Split = 2,

        [Description("Combined and split")]
        Both = 3
    }
}
