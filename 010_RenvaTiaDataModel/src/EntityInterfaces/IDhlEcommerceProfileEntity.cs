using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// A shipping profile specifically for Dhl Ecommerce.
    /// </summary>
    public interface IDhlEcommerceProfileEntity
    {
        /// <summary>
        /// PrimaryKey, matches the 1:1 target PrimaryKey field(s)
        /// </summary>
        long ShippingProfileID { get; }
        /// <summary>
        /// The DhlEcommerceAccount id of the account that the profile is using.
        /// </summary>
        Nullable<long> DhlEcommerceAccountID { get; }
        /// <summary>
        /// Corresponds to the ServiceType id on the account.
        /// </summary>
        Nullable<int> Service { get; }
        /// <summary>
        /// Whether the delivery duty is paid.
        /// </summary>
        Nullable<bool> DeliveryDutyPaid { get; }
        /// <summary>
        /// Whether to apply the Non-Machineable surcharge.
        /// </summary>
        Nullable<bool> NonMachinable { get; }
        /// <summary>
        /// Whether the delivery should occur on a Saturday.
        /// </summary>
        Nullable<bool> SaturdayDelivery { get; }
        /// <summary>
        /// Corresponds to the ContentType id on the account.
        /// </summary>
        Nullable<int> Contents { get; }
        /// <summary>
        /// Defines what action should be taken in the case that the package cannot be delivered to the receiver.
        /// </summary>
        Nullable<int> NonDelivery { get; }
        /// <summary>
        /// Whether to apply the residential delivery surcharge.
        /// </summary>
        Nullable<bool> ResidentialDelivery { get; }
        /// <summary>
        /// The Taxpayer Identification Number of the recipient.
        /// </summary>
        string CustomsRecipientTin { get; }
        /// <summary>
        /// The type of tax identification being provided (if any).
        /// </summary>
        Nullable<int> CustomsTaxIdType { get; }
        /// <summary>
        /// The issuing authority of the Taxpayer Identification Number.
        /// </summary>
        string CustomsTinIssuingAuthority { get; }
        /// <summary>
        /// Corresponds to the PackagingType id on the account.
        /// </summary>
        Nullable<int> PackagingType { get; }
        /// <summary>
        /// An optional reference number to include with the shipment.
        /// </summary>
        string Reference1 { get; }
        /// <summary>
        /// Corresponds to the AncillaryServiceType id on the account.
        /// </summary>
        Nullable<int> AncillaryEndorsement { get; }
        /// <summary>
        /// The shipping profile for which the dhl ecommerce profile is tied.
        /// </summary>
        IShippingProfileEntity ShippingProfile { get; }

        /// <summary>
        /// Create a read-only clone of this entity
        /// </summary>
        /// <returns></returns>
        IDhlEcommerceProfileEntity AsReadOnly();

        /// <summary>
        /// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
        /// </summary>
        /// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
        /// <returns></returns>
        IDhlEcommerceProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
