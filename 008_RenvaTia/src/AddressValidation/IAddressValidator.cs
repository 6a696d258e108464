using System.Threading.Tasks;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
	/// <summary>
	/// Validates addresses
	/// </summary>
	public interface IAddressValidator
	{
		/// <summary>
		/// Validate the given address
		/// </summary>
		Task<AddressEntity> ValidateAddressAsync(AddressEntity originalAddress, ValidatedAddressEntity validatedAddressEntity, StoreEntity store);

		/// <summary>
		/// Get the hash of a validated address.
		/// </summary>
		/// <param name="validatedAddressEntity">The validated address to hash</param>
		string GetAddressHash(ValidatedAddressEntity validatedAddressEntity);

		/// <summary>
		/// Get the address key for an entity.
		/// </summary>
		string GetAddressKey(object entity);
	}
}
