using System.Threading.Tasks;
using Selteza.Shared.Business;

namespace RenvaTia.AddressValidation
{
	/// <summary>
	/// Validates addresses.
	/// </summary>
	public interface IAddressValidationClient
	{
		/// <summary>
		/// Validates a shipping address.
		/// </summary>
		Task<AddressValidationResult> ValidateAddress(AddressEntity shippingAddress);
	}
}
