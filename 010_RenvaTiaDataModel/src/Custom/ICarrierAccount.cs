using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Data.Model.Custom
{
    /// <summary>
    /// Interface to use a template for a RenvaTia carrier account
    /// </summary>
    public interface ICarrierAccount
    {
        /// <summary>
        /// The id of this account
        /// </summary>
        long AccountId { get; }

        /// <summary>
        /// The type of shipment this account is applicable to
        /// </summary>
        ShipmentTypeCode ShipmentType { get; }

        /// <summary>
        /// The address defined for this account
        /// </summary>
        AddressEntity Address { get; }

        /// <summary>
        /// The account's description for use in shipment lists etc
        /// </summary>
        string AccountDescription { get; }

        /// <summary>
        /// The account's description for use when there is not enough room to display the account description
        /// </summary>
        string ShortAccountDescription { get; }

        /// <summary>
        /// Apply this account to the given shipment
        /// </summary>
        void ApplyTo(ShipmentEntity shipment);
    }
}
