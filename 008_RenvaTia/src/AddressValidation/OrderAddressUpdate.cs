using Selteza.Shared.Business;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Address change of an order to be saved
    /// </summary>
    public class OrderAddressUpdate : AddressValidationRequest2
    {
        private AddressEntity validationAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="order"></param>
        /// <param name="actualAddress"></param>
        /// <param name="alternateAddresses"></param>
        /// <param name="address"></param>
        public OrderAddressUpdate(OrderEntity order,
            ValidatedAddressEntity actualAddress,
            IEnumerable<ValidatedAddressEntity> alternateAddresses,
            AddressEntity address)
        {
            SetValidationAddress(address);
            SetEntity(order);
            SetValidatedAddress(actualAddress);
            SetValidatedAddresses(alternateAddresses);
        }

        /// <summary>
        /// Address that was validated
        /// </summary>
        public AddressEntity GetValidationAddress()
        {
            return validationAddress;
        }

        /// <summary>
        /// Sets the address that was validated
        /// </summary>
        private void SetValidationAddress(AddressEntity value)
        {
            validationAddress = value;
        }

        /// <summary>
        /// Save the address change of the order
        /// </summary>
        public override void SaveToDatabase(DataConnection2 adapter)
        {
            AddressValidationService2.CommitOrderAddressChange(adapter, this);
        }
    }
}
