namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Result returned when there is nothing to show for a shipment
    /// </summary>
    public class EmptyCarrierAdapterResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmptyCarrierAdapterResult()
        {
        }
    }
}
