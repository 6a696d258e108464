using System.ComponentModel;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// The first entry of a dimensions profile list: no profile, the dimensions are entered by hand (profile ID 0)
    /// </summary>
    public enum NullProfile
    {
        [Description("Enter Dimensions")]
        Default
    }
}
