using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Enums
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TrackingStatus
    {
        /// <summary>
        /// The first three states have no ApiValue and only appear locally. They have implicit
        /// values 0 to 2, so inserting a member shifts every value after it.
        /// </summary>
        [Description("Not Tracked")]
        NotTracked,

        [Description("Pending")]
        Pending,

        [Description("Awaiting Update")]
        AwaitingUpdate,

        /// <summary>
        /// State is "AC"
        /// </summary>
        [ApiValue("AC")]
        [Description("Accepted")]
        Accepted,

        /// <summary>
        /// State is "IT"
        /// </summary>
        [ApiValue("IT")]
        [Description("In Transit")]
        InTransit,

        /// <summary>
        /// State is "DE"
        /// </summary>
        [ApiValue("DE")]
        [Description("Delivered")]
        Delivered,

        /// <summary>
        /// State is "EX"
        /// </summary>
        [ApiValue("EX")]
        [Description("Exception")]
        Exception,

        /// <summary>
        /// State is "UN"
        /// </summary>
        [ApiValue("UN")]
        [Description("Unknown")]
        Unknown,

        /// <summary>
        /// State is "AT"
        /// </summary>
        [ApiValue("AT")]
        [Description("Delivery Attempt")]
        DeliveryAttempt,

        /// <summary>
        /// State is "NY"
        /// </summary>
        [ApiValue("NY")]
        [Description("Not Yet In System")]
        NotYetInSystem,

        /// <summary>
        /// Set by the FedEx label processor once the label's tracking numbers are copied (the next free number)
        /// </summary>
        Validated,

        /// <summary>
        /// Set by the UPS label processor when a label's details are applied (the next free number)
        /// </summary>
        InfoReceived,
    }
}
