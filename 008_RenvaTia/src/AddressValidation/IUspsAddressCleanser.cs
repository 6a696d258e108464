using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.AddressValidation
{
	/// <summary>
	/// Interface for cleansing a USPS address
	/// </summary>
	public interface IUspsAddressCleanser
	{
        /// <summary>
        /// Cleanse an address
        /// </summary>
        /// <param name="address">Information about the individual matched address.</param>
        /// <param name="perfectMatch">Whether the given address is a perfect match.</param>
        /// <param name="customMessages">Validation response used for formatting errors</param>
        /// <param name="displayOrder">Order to display the message in</param>
        /// <param name="markReviewed">Are the addresses reviewed</param>
	    AddressModel CleanseAddress(Address address, bool perfectMatch, UspsValidationResponse customMessages,
	                                   int displayOrder, bool markReviewed);
	}
}
