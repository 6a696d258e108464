namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Represents an exception thrown by a Best Rate broker
    /// </summary>
    public class BrokerException : ShippingException
    {
        FootnoteSeverity severityLevel;
        ShipmentType2 shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrokerException(ShippingException ex, FootnoteSeverity severityLevel, ShipmentType2 shipmentType)
            : base(string.Empty, ex)
        {
            SeverityLevel = severityLevel;
            ShipmentType = shipmentType;
        }

        /// <summary>
        /// Property for accessing the actual message
        /// </summary>
        public override string Message => InnerException.Message;

        /// <summary>
        /// Indicates how severe an error is in terms of shipping process's to act in response.
        /// </summary>
        public FootnoteSeverity SeverityLevel { get => severityLevel; set => severityLevel = value; }

        /// <summary>
        /// The shipment type associated with this exception
        /// </summary>
        public ShipmentType2 ShipmentType { get => shipmentType; private set => shipmentType = value; }
    }
}
