using RenvaTia.AddressValidation;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// The ship address's column of an order row: a link that opens the address validation menu for the row's
    /// address, shown where the address has validation results
    /// </summary>
    public class AddressTypeActionDisplayType : GridActionDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddressTypeActionDisplayType(string linkText, OrderAddressValidationAction validator)
            : base(value => linkText, validator.ValidateFromGrid, validator.IsAddressValid)
        {
        }
    }
}
