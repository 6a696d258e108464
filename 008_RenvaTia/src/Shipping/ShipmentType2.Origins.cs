using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings.Origin;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The origin addresses a shipment of the type can leave from
    /// </summary>
    public abstract partial class ShipmentType2
    {
        /// <summary>
        /// The origins to choose from (name, OriginID): an address entered by hand, the store's, the carrier
        /// account's when the type has accounts, then the user's shipping origins
        /// </summary>
        public virtual List<KeyValuePair<string, long>> GetOrigins()
        {
            List<KeyValuePair<string, long>> origins = new List<KeyValuePair<string, long>>
            {
                new KeyValuePair<string, long>("Other", (long) OriginType.Other),
                new KeyValuePair<string, long>("Store Address", (long) OriginType.Store)
            };

            if (HasAccounts)
            {
                origins.Add(new KeyValuePair<string, long>("Account Address", (long) OriginType.Account));
            }

            origins.AddRange(ShippingOriginCache.GetOrigins().Select(o => new KeyValuePair<string, long>(o.Description, o.ShippingOriginID)));

            return origins;
        }

        /// <summary>
        /// Fill the origin address of the shipment from the chosen origin; an address entered by hand stays as it is, and
        /// carriers with accounts fill the account's address in their own override; false when the chosen origin is not found
        /// </summary>
        public virtual bool OriginChanged(ShipmentEntity shipment, AddressEntity person, long originID)
        {
            if (originID == (long) OriginType.Store)
            {
                AddressEntity.CopyTrimmedFields(new AddressEntity(shipment.Order.Store, string.Empty), person);
            }
            else if (originID != (long) OriginType.Other)
            {
                ShippingOriginEntity origin = ShippingOriginCache.FindOriginById(originID);
                if (origin != null)
                {
                    AddressEntity.CopyTrimmedFields(origin.AsPersonAdapter(), person);
                }

                return origin != null;
            }

            return true;
        }
    }
}
