using System.Collections.Generic;
using Selteza.Shared.Collections;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The best rate part of a shipment
    /// </summary>
    public partial class BestRateShipmentEntity
    {
        /// <summary>
        /// The carrier accounts best rate may use for the shipment, none meaning all, from the InternalAllowedCarrierAccounts field
        /// </summary>
        public IEnumerable<long> AllowedCarrierAccounts => InternalAllowedCarrierAccounts.ParseDelimitedList<long>();
    }
}
