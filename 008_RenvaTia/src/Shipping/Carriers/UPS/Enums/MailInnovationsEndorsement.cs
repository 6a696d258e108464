using System.Reflection;
using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Mail Innovations endorsement types
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum MailInnovationsEndorsement
    {
        /// <summary>
        /// No endorsement
        /// </summary>
        [Description("None")]
        [EnumValue("none")]
        None = 0,

        /// <summary>
        /// Leave if no response
        /// </summary>
        [Description("Leave if no response")]
        [EnumValue("leave_if_no_response")]
        LeaveIfNoResponse = 1,

        /// <summary>
        /// Address Service Requested
        /// </summary>
        [Description("Address Service Requested")]
        [EnumValue("address_service_requested")]
        AddressServiceRequested = 2,

        /// <summary>
        /// Return Service Requested
        /// </summary>
        [Description("Return Service Requested")]
        [EnumValue("return_service_requested")]
        ReturnServiceRequested = 3,

        /// <summary>
        /// Change Service Requested
        /// </summary>
        [Description("Change Service Requested")]
        [EnumValue("change_service_requested")]
        ChangeServiceRequested = 4,

        /// <summary>
        /// Forwarding Service Requested
        /// </summary>
        [Description("Forwarding Service Requested")]
        [EnumValue("forwarding_service_requested")]
        ForwardingServiceRequested = 5,
    }
}
