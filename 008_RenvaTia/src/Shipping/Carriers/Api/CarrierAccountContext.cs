using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Net;

namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// A request to Amazon.
    /// </summary>
    public interface CarrierAccountContext
    {
        /// <summary>
        /// The objects response handler
        /// </summary>
        CarrierRequest Operation { get; }

        /// <summary>
        /// The object attached to the Request
        /// </summary>
        object State { get; }

        /// <summary>
        /// Gets a response given and HttpWebResponse
        /// </summary>
        void Complete();
    }
}
