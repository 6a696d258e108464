/*
 * Converts USPS web service addresses, of either the base type or the v36 type, into AddressEntity
 * objects by copying the street lines, city, state, ZIP code and country one field at a time. The
 * two methods differ only in their input type, so a change to one mapping should be made in the
 * other as well. A null input gives null rather than an empty entity.
 */
using Address = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.Address;
using AddressV36 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.Address;
using Selteza.Shared.Business;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Extensions for USPS web service address classes
    /// </summary>
    public static class AddressExtensions
    {
        /// <summary>
        /// Convert a USPS Address to a RenvaTia PersonAdapter
        /// </summary>
        public static AddressEntity ToBusinessAddress(this Address address)
        {
            if (address != null)
            {
                AddressEntity adapter = new AddressEntity();

                adapter.Street1 = address.Address1;
                adapter.Street2 = address.Address2;
                adapter.Street3 = address.Address3;

                adapter.City = address.City;
                // State maps to StateProvCode and ZIPCode to PostalCode, and every value is
                // assigned unchanged, with no trimming or validation.
                adapter.StateProvCode = address.State;
                adapter.PostalCode = address.ZIPCode;
                adapter.CountryCode = address.Country;

                return adapter;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Convert a USPS Address to a RenvaTia PersonAdapter
        /// </summary>
        public static AddressEntity ToBusinessAddressV36(this AddressV36 address)
        {
            if (address != null)
            {
                // Same field mapping as the base-type overload above.
                AddressEntity adapter = new AddressEntity();

                adapter.Street1 = address.Address1;
                adapter.Street2 = address.Address2;
                adapter.Street3 = address.Address3;

                adapter.City = address.City;
                adapter.StateProvCode = address.State;
                adapter.PostalCode = address.ZIPCode;
                adapter.CountryCode = address.Country;

                return adapter;
            }
            else
            {
                return null;
            }
        }
    }
}
