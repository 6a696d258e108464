using System.Xml;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Holds a UPS XML response
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// The response XmlDocument
        /// </summary>
        public XmlDocument ResponseDocument;

        /// <summary>
        /// Id of the transaction
        /// </summary>
        public long TransactionId;
    }
}
