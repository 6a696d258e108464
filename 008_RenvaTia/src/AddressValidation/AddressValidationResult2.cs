using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Result of an address validation
    /// </summary>
    public struct AddressValidationResult2
    {
        private ValidatedAddressEntity originalAddress;
        private IEnumerable<ValidatedAddressEntity> suggestions;
        private IEnumerable<ValidatedAddressEntity> residentialSuggestions;

        /// <summary>
        /// Result without any addresses
        /// </summary>
        public static AddressValidationResult2 GetEmptyResult()
        {
            return emptyResult;
        }

        /// <summary>
        /// Result for when there is no address
        /// </summary>
        public static AddressValidationResult2 GetNoAddressResult()
        {
            return noAddressResult;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationResult2(ValidatedAddressEntity entity, IEnumerable<ValidatedAddressEntity> suggestions)
            : this()
        {
            SetPrimaryAddress(entity);
            List<ValidatedAddressEntity> originalAddressCollection = new List<ValidatedAddressEntity>();

            if (GetPrimaryAddress() != null)
            {
                originalAddressCollection.Add(GetPrimaryAddress());
            }

            SetSuggestedAddresses(suggestions?.ToList() ?? Enumerable.Empty<ValidatedAddressEntity>());
            SetAllAddresses(originalAddressCollection.Concat(GetSuggestedAddresses()));
        }

        /// <summary>
        /// Original Address
        /// </summary>
        public ValidatedAddressEntity GetPrimaryAddress()
        {
            return originalAddress;
        }

        /// <summary>
        /// Sets the original address
        /// </summary>
        private void SetPrimaryAddress(ValidatedAddressEntity value)
        {
            originalAddress = value;
        }

        /// <summary>
        /// Suggestions
        /// </summary>
        public IEnumerable<ValidatedAddressEntity> GetSuggestedAddresses()
        {
            return suggestions;
        }

        /// <summary>
        /// Sets the suggestions
        /// </summary>
        private void SetSuggestedAddresses(IEnumerable<ValidatedAddressEntity> value)
        {
            suggestions = value;
        }

        /// <summary>
        /// Original address followed by the suggestions
        /// </summary>
        public IEnumerable<ValidatedAddressEntity> GetAllAddresses()
        {
            return residentialSuggestions;
        }

        /// <summary>
        /// Sets the original address followed by the suggestions
        /// </summary>
        private void SetAllAddresses(IEnumerable<ValidatedAddressEntity> value)
        {
            residentialSuggestions = value;
        }

        private static readonly AddressValidationResult2 emptyResult = new AddressValidationResult2(null, Enumerable.Empty<ValidatedAddressEntity>());
        private static readonly AddressValidationResult2 noAddressResult = new AddressValidationResult2(null, Enumerable.Empty<ValidatedAddressEntity>());
    }
}
