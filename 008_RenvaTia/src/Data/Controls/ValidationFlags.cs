using System;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// The fields of an address the AddressEditor shows (AvailableFields) or asks for (RequiredFields)
    /// </summary>
    [Flags]
    public enum ValidationFlags
    {
        None = 0,
        Name = 1,
        Company = 2,
        Street = 4,
        City = 8,
        State = 16,
        PostalCode = 32,
        Country = 64,
        Residential = 128,
        Email = 256,
        Phone = 512,
        Fax = 1024,
        Website = 2048,

        // Field sets
        CompanyOrName = Name | Company,
        PhoneFaxEmail = Phone | Fax | Email,

        // The postal address, its country shown by name (as AddressEditor shows it)
        UseCountryNames = Street | City | State | PostalCode | Country
    }
}
