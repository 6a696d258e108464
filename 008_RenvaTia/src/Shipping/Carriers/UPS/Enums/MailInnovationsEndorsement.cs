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
        [ApiValue("none")]
        None = 0,

        /// <summary>
        /// Leave if no response
        /// </summary>
        [Description("Leave if no response")]
        [ApiValue("leave_if_no_response")]
        LeaveIfNoResponse = 1,

        /// <summary>
        /// Address Service Requested
        /// </summary>
        [Description("Address Service Requested")]
        [ApiValue("address_service_requested")]
        AddressServiceRequested = 2,

        /// <summary>
        /// Return Service Requested
        /// </summary>
        [Description("Return Service Requested")]
        [ApiValue("return_service_requested")]
        ReturnServiceRequested = 3,

        /// <summary>
        /// Change Service Requested
        /// </summary>
        [Description("Change Service Requested")]
        [ApiValue("change_service_requested")]
        ChangeServiceRequested = 4,

        /// <summary>
        /// Forwarding Service Requested
        /// </summary>
        [Description("Forwarding Service Requested")]
        [ApiValue("forwarding_service_requested")]
        ForwardingServiceRequested = 5,
    }
}
