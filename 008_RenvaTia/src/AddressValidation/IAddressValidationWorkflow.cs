using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.AddressValidation
{
	/// <summary>
	/// Add address validation to shipments
	/// </summary>
	public interface IAddressValidationWorkflow
	{
		/// <summary>
		/// Can an address in the given state be validated.
		/// </summary>
		bool CanValidate(AddressCheckState validationDisplaySetting);

		/// <summary>
		/// Has the address in the given state changed.
		/// </summary>
		bool IsAddressChanged(AddressCheckState validationDisplaySetting);

		/// <summary>
		/// Does an address in the given state require validation.
		/// </summary>
		bool RequiresValidation(AddressCheckState validationDisplaySetting);

		/// <summary>
		/// Validate an entity.
		/// </summary>
		Task ValidateEntityAsync(IEntity2 entity, StoreEntity store, string personNamePrefix, bool applyProfiles, System.Action<ValidatedAddressEntity, IEnumerable<ValidatedAddressEntity>> addressValidated);

        /// <summary>
        /// Validate the shipping address.
        /// </summary>
        Task ValidateAddressesAsync(AddressEntity shippingPerson, StoreEntity store, bool applyProfiles, System.Action<ValidatedAddressEntity, IEnumerable<ValidatedAddressEntity>> addressValidated);

        /// <summary>
        /// Validate an address
        /// </summary>
        Task<AddressValidationResult2> GetValidationResultAsync(AddressEntity person, StoreEntity store, bool applyProfiles);
    }
}
