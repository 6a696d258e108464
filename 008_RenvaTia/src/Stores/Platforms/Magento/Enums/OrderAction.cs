using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Magento.Enums
{
    /// <summary>
    /// Options for updating status of a Magento order
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum OrderAction
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("")]
        None = -1,
        
        /// <summary>
        /// With Comments...
        /// </summary>
        [Description("With Comments...")]
        AddComment = 0,
        
        /// <summary>
        /// Complete
        /// </summary>
        [Description("Complete")]
        Complete = 1,
        
        /// <summary>
        /// Cancel
        /// </summary>
        [Description("Cancel")]
        Cancel = 2, 
        
        /// <summary>
        /// Hold
        /// </summary>
        [Description("Hold")]
        Hold = 3,
        
        /// <summary>
        /// Unhold
        /// </summary>
        [Description("Unhold")]
        Unhold = 4
    }
}
