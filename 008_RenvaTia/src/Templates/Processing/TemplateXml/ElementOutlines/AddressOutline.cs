/*
 * Exposes an address to templates as a set of named values. The constructor registers each value
 * as a lambda that reads the address field only when evaluated. CreateForData builds a fresh
 * instance with the same prefix and includeName and sets that field on it. An instance made
 * straight from the constructor has no address, so evaluating its getters would throw. Integer
 * validation flags are turned into enum descriptions when read.
 */
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using System;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for an address
    /// </summary>
    public class AddressOutline : ElementOutline
    {
        string prefix;
        bool includeName;
        AddressEntity address;

        /// <summary>
        /// ctor
        /// </summary>
        [Cacheable]
        [ActionTiming]
        public AddressOutline(ProcessingContext context, string prefix, bool includeName)
            : base(context)
        {
            // Kept so CreateForData can rebuild an outline that registers the same values for each
            // address.
            this.prefix = prefix;
            this.includeName = includeName;

            // Registers the prefix itself as a plain value, fixed at construction rather than read
            // from the address.
            AddValue(ResourceLookup.CreateTimeout("", 13), prefix);

            // When includeName is false the four name properties are never registered, so
            // templates cannot reach them on this outline.
            if (includeName)
            {
                // Each lambda captures this, so it reads whatever address is set at evaluation
                // time, not at registration.
                AddProperty("FirstName", () => address.FirstName);
                AddProperty("MiddleName", () => address.MiddleName);
                AddProperty("LastName", () => address.LastName);
                // the full name stands on the address as Name
                AddProperty("FullName", () => address.Name);
            }

            AddProperty("Company", () => address.Company);
            AddProperty("Street1", () => address.Street1);
            AddProperty("Street2", () => address.Street2);
            AddProperty("Street3", () => address.Street3);
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => address.City);
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => address.StateProvCode);
            // the state name within the country and the country name stand as GeographyLookup.FindRegionKeyWithin and CountryCodeHelper.GetCountryName
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => GeographyLookup.FindRegionKeyWithin(address.StateProvCode, address.CountryCode));
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => address.PostalCode);
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => address.CountryCode);
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => CountryCodeHelper.GetCountryName(address.CountryCode));

            AddProperty("Email", () => address.Email);
            AddProperty("Phone", () => address.Phone);
            AddProperty("Fax", () => address.Fax);
            AddProperty("Website", () => address.Website);

            // The stored status is cast to AddressCheckState and shown by its enum description.
            AddProperty("Status", () => EnumDescriptions.GetDescription((AddressCheckState) address.AddressValidationStatus));
            // These flags are stored as ints and shown through YesNoUnknown descriptions.
            AddProperty("ResidentialStatus", () => ConvertValidationStatus(address.ResidentialStatus));
            AddProperty("POBoxStatus", () => ConvertValidationStatus(address.POBox));
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => ConvertValidationStatus(address.USTerritory));
            AddProperty(ResourceLookup.CreateTimeout("", 13), () => ConvertValidationStatus(address.MilitaryAddress));
        }

        /// <summary>
        /// Convert a validation status into its human-useful string value
        /// </summary>
        private string ConvertValidationStatus(int value)
        {
            // The cast accepts any int, including values that match no named YesNoUnknown member.
            return EnumDescriptions.GetDescription((YesNoUnknown)value);
        }

        /// <summary>
        /// Create a new instance for the given address
        /// </summary>
        public override ElementOutline CreateForData(object element)
        {
            AddressOutline outline = new AddressOutline(GetProcessor, prefix, includeName);
            // An element of another type throws InvalidCastException here, while a null element
            // passes the cast and leaves address null.
            outline.address = (AddressEntity) element;

            return outline;
        }
    }
}
