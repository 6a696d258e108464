using System.ComponentModel;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// The error code a Hub (warehouse) API error carries
    /// </summary>
    public enum HubErrorCode
    {
        [Description("An error occurred while communicating with Hub.")]
        Unknown = 0,

        [Description("An error occurred while communicating with Hub.")]
        Exception = 1
    }
}
