using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Validates the address of an entity through the validation service (AddressValidationRunner's background validation)
    /// </summary>
    [ComponentRegistration]
    public class AddressValidator : IAddressValidationWorkflow
    {
        private readonly IAddressValidationClient client;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidator(IAddressValidationClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Validate the entity's address of the given prefix: its validation fields take the service's verdict (and the
        /// exact match replaces the address when it may be adjusted); the address as it was and the service's addresses go to addressValidated
        /// </summary>
        public Task ValidateEntityAsync(IEntity2 entity, StoreEntity store, string prefix, bool canAdjustAddress, Action<ValidatedAddressEntity, IEnumerable<ValidatedAddressEntity>> addressValidated) =>
            ValidateAddressesAsync(new AddressEntity(entity, prefix), store, canAdjustAddress, addressValidated);

        /// <summary>
        /// Validate the address as ValidateEntityAsync does an entity's (its prefix the address's field prefix)
        /// </summary>
        public async Task ValidateAddressesAsync(AddressEntity address, StoreEntity store, bool canAdjustAddress, Action<ValidatedAddressEntity, IEnumerable<ValidatedAddressEntity>> addressValidated)
        {
            string prefix = address.GetFieldPrefix();

            ValidatedAddressEntity original = CreateValidatedAddress(prefix, true, address.Street1, address.Street2, address.Street3, address.City, address.StateProvCode, address.PostalCode, address.CountryCode);
            original.ResidentialStatus = address.ResidentialStatus;
            original.POBox = address.POBox;
            original.MilitaryAddress = address.MilitaryAddress;

            AddressValidationResult result = await client.ValidateAddress(address).ConfigureAwait(false);

            List<ValidatedAddressEntity> suggestions = result.Suggestions.Select(x => CreateValidatedAddress(prefix, x)).ToList();
            AddressModel match = result.Suggestions.FirstOrDefault(x => x.IsValid);

            address.AddressValidationError = result.ErrorMessage ?? string.Empty;
            address.AddressValidationSuggestionCount = suggestions.Count;
            address.AddressValidationStatus = (int) GetCheckState(result, match, address, canAdjustAddress);

            if (match != null)
            {
                if (canAdjustAddress)
                {
                    address.Street1 = match.Street1;
                    address.Street2 = match.Street2;
                    address.Street3 = match.Street3;
                    address.City = match.City;
                    address.StateProvCode = match.StateProvCode;
                    address.PostalCode = match.PostalCode;
                    address.CountryCode = match.CountryCode;
                }

                address.ResidentialStatus = (int) match.ResidentialStatus;
                address.POBox = (int) match.POBox;
            }

            addressValidated(original, suggestions);
        }

        /// <summary>
        /// Validate the address and hand back the address as it was with the service's addresses
        /// </summary>
        public async Task<AddressValidationResult2> GetValidationResultAsync(AddressEntity person, StoreEntity store, bool applyProfiles)
        {
            AddressValidationResult2 result = AddressValidationResult2.GetEmptyResult();
            await ValidateAddressesAsync(person, store, applyProfiles, (original, suggestions) => result = new AddressValidationResult2(original, suggestions)).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// An address in the given state can be validated
        /// </summary>
        public bool CanValidate(AddressCheckState validationDisplaySetting) => AddressValidationRules.IsValidationApplicable(validationDisplaySetting);

        /// <summary>
        /// An address in the given state was changed by validation
        /// </summary>
        public bool IsAddressChanged(AddressCheckState validationDisplaySetting) =>
            validationDisplaySetting == AddressCheckState.Fixed || validationDisplaySetting == AddressCheckState.SuggestionSelected;

        /// <summary>
        /// An address in the given state has not been checked yet
        /// </summary>
        public bool RequiresValidation(AddressCheckState validationDisplaySetting) => validationDisplaySetting == AddressCheckState.NotChecked;

        /// <summary>
        /// The check state the address gets from the service's answer
        /// </summary>
        private static AddressCheckState GetCheckState(AddressValidationResult result, AddressModel match, AddressEntity address, bool canAdjustAddress)
        {
            if (result.ResultStatus == AddressValidationStatus.NotValidated && !string.IsNullOrEmpty(result.ErrorMessage))
            {
                return AddressCheckState.Error;
            }

            if (result.ResultStatus == AddressValidationStatus.International)
            {
                return AddressCheckState.InternationalUnvalidated;
            }

            if (match != null)
            {
                if (IsSameAddress(address, match))
                {
                    return AddressCheckState.GoodAddress;
                }

                return canAdjustAddress ? AddressCheckState.Fixed : AddressCheckState.HasSuggestions;
            }

            return result.Suggestions.Any() ? AddressCheckState.HasSuggestions : AddressCheckState.BadAddress;
        }

        /// <summary>
        /// Whether the address already reads as the service's address (case aside)
        /// </summary>
        private static bool IsSameAddress(AddressEntity address, AddressModel model) =>
            new[]
            {
                Tuple.Create(address.Street1, model.Street1), Tuple.Create(address.Street2, model.Street2), Tuple.Create(address.Street3, model.Street3),
                Tuple.Create(address.City, model.City), Tuple.Create(address.StateProvCode, model.StateProvCode),
                Tuple.Create(address.PostalCode, model.PostalCode), Tuple.Create(address.CountryCode, model.CountryCode)
            }.All(x => string.Equals((x.Item1 ?? string.Empty).Trim(), (x.Item2 ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// A validated address record of one of the service's addresses
        /// </summary>
        private static ValidatedAddressEntity CreateValidatedAddress(string prefix, AddressModel model)
        {
            ValidatedAddressEntity entity = CreateValidatedAddress(prefix, false, model.Street1, model.Street2, model.Street3, model.City, model.StateProvCode, model.PostalCode, model.CountryCode);
            entity.ResidentialStatus = (int) model.ResidentialStatus;
            entity.POBox = (int) model.POBox;
            entity.MilitaryAddress = (int) (model.AddressType == (int) AddressValidationStatus.Military ? YesNoUnknown.Yes : YesNoUnknown.No);
            entity.USTerritory = (int) (model.AddressType == (int) AddressValidationStatus.UsTerritory ? YesNoUnknown.Yes : YesNoUnknown.No);

            return entity;
        }

        /// <summary>
        /// A validated address record with the given lines
        /// </summary>
        private static ValidatedAddressEntity CreateValidatedAddress(string prefix, bool isOriginal, string street1, string street2, string street3, string city, string state, string postalCode, string countryCode) =>
            new ValidatedAddressEntity
            {
                AddressPrefix = prefix,
                IsOriginal = isOriginal,
                Street1 = street1 ?? string.Empty,
                Street2 = street2 ?? string.Empty,
                Street3 = street3 ?? string.Empty,
                City = city ?? string.Empty,
                StateProvCode = state ?? string.Empty,
                PostalCode = postalCode ?? string.Empty,
                CountryCode = countryCode ?? string.Empty
            };
    }
}
