using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Whether an order is a Prime order, as the order's IsPrime field stores it (1 is Prime, as the order entities read it)
    /// </summary>
    public enum AmazonIsPrime
    {
        [Description("Unknown")]
        Unknown = 0,

        [Description("Yes")]
        Yes = 1,

        [Description("No")]
        No = 2
    }
}
