/*
 * Holds one address from the hub's configuration as plain settable strings with no checks, so any
 * property left unset stays null. Unlike WarehouseOrderAddress, it has no UnparsedName, Fax or
 * Website.
 */
namespace RenvaTia.Warehouse.Configuration.DTO
{
    /// <summary>
    /// An address in the hub's configuration
    /// </summary>
    public class ConfigurationAddress
    {
        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Company { get; set; }

        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Street3 { get; set; }

        public string City { get; set; }

        public string StateProvCode { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }
    }
}
