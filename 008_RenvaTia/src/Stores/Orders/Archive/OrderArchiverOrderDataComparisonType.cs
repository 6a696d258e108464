/*
 * Chooses which side of a given date an order's date must fall on; the two Description texts split
 * dates with no overlap.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// The type of comparison we are performing
    /// </summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = false, ApplyToMembers = true)]
    public enum OrderArchiverOrderDataComparisonType
    {
        /// <summary>
        /// An order dated exactly on the given date matches GreaterThanOrEqual, not LessThan.
        /// </summary>
        [Description("Order dates less than given date.")]
        LessThan,

        [Description("Order dates greater than or equal to given date.")]
        GreaterThanOrEqual
    }
}
