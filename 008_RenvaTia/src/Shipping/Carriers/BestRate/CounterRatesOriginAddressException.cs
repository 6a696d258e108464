using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Exception thrown when a best rates address validator fails
    /// </summary>
    public class CounterRatesOriginAddressException : Exception
    {
        ShipmentEntity shipment;

        /// <summary>
        /// Initializes a new instance of the <see cref="CounterRatesOriginAddressException"/> class.
        /// </summary>
        public CounterRatesOriginAddressException(ShipmentEntity shipment, string message) : base(message)
        {
            Shipment = shipment;
        }

        /// <summary>
        /// The shipment the exception was raised for
        /// </summary>
        protected ShipmentEntity Shipment
        {
            get
            {
                return shipment;
            }

            set
            {
                shipment = value;
            }
        }
    }
}
