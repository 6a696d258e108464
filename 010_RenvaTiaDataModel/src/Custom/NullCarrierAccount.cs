using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Data.Model.Custom.EntityClasses
{
    /// <summary>
    /// The account of a shipment type that has no accounts
    /// </summary>
    public class NullCarrierAccount : ICarrierAccount
    {
        /// <summary>
        /// The id of this account
        /// </summary>
        public long AccountId => 0;

        /// <summary>
        /// The type of shipment this account is applicable to
        /// </summary>
        public ShipmentTypeCode ShipmentType => ShipmentTypeCode.None;

        /// <summary>
        /// The address defined for this account
        /// </summary>
        public AddressEntity Address { get; } = new AddressEntity();

        /// <summary>
        /// The account's description
        /// </summary>
        public string AccountDescription => string.Empty;

        /// <summary>
        /// The account's short description
        /// </summary>
        public string ShortAccountDescription => string.Empty;

        /// <summary>
        /// There is no account to apply to the shipment
        /// </summary>
        public void ApplyTo(ShipmentEntity shipment)
        {
        }
    }
}
