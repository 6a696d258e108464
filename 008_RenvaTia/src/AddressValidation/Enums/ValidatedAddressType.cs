using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;
using RenvaTia.Shipping;

namespace RenvaTia.AddressValidation.Enums
{
    /// <summary>
    /// When a single address has been validated, translate the enumeration to a more verbose state
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AddressValidationStatus
    {
        /// <summary>
        /// Not yet validated
        /// </summary>
        [Description("Not Validated"), Resource("help2_16")]
        NotValidated = 0,

        /// <summary>
        /// International address - no direct validation done
        /// </summary>
        [Description("International"), Resource("earth16"), Tag("International")]
        International = 1,

        /// <summary>
        /// International address - but validate
        /// </summary>
        [Description("International"), Resource("check16"), Tag("We have limited data for this address only the city, state, and ZIP Code fields have been validated")]
        InternationalLimitedData = 12,

        /// <summary>
        /// Address is known to be invalid/unvalidateable
        /// </summary>
        [Description("Invalid"), Resource("error16"), Tag("The address matching system was unable to find an exact match for the city, state, and ZIP Code.\r\nWe suggest correcting this before creating your label.")]
        Invalid = 2,

        /// <summary>
        /// Address is ambiguous - no exact match for the apartment or suite number
        /// </summary>
        [Description("Ambiguous"), Resource("warning16"), Tag("The address matching system was unable to find an exact match for an Apartment or Suite Number.\r\nOnly the street address, city, state, and ZIP Code fields have been validated.")]
        Ambiguous = 3,

        /// <summary>
        /// Address is ambiguous - no exact match for the street address
        /// </summary>
        [Description("Ambiguous"), Resource("warning16"), Tag("The address matching system was unable to find an exact match for the street address. \r\nOnly the city, state, and ZIP Code fields have been validated.")]
        AmbiguousStreet = 4,

        /// <summary>
        /// Address is a military address
        /// </summary>
        [Description("Military"), Resource("shield"), Tag("Military")]
        Military = 5,

        /// <summary>
        /// Address is a US territory address
        /// </summary>
        [Description("US Territory"), Resource("island"), Tag("US Territory")]
        UsTerritory = 6,

        /// <summary>
        /// Address is a PO Box
        /// </summary>
        [Description("PO Box"), CarrierImage("usps"), Tag("PO Box")]
        PoBox = 7,

        /// <summary>
        /// Address is a residential address
        /// </summary>
        [Description("Residential"), Resource("house"), Tag("Residential")]
        Residential = 8,

        /// <summary>
        /// Address is a commercial address
        /// </summary>
        [Description("Commercial"), Resource("building"), Tag("Commercial")]
        Commercial = 9,

        /// <summary>
        /// Address is valid
        /// </summary>
        [Description("Valid"), Resource("check16"), Tag("Address is correct but Residential/Commercial Status is unknown.")]
        ValidUnknownType = 10,

        /// <summary>
        /// Error
        /// </summary>
        [Description("Error"), Resource("error16"), Tag("Error communicating with Address Validation Server.")]
        Error = 11
    }

    /// <summary>
    /// When a single address has had a suggestion applied - store what was applied or if there was something wrong with the suggestion
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AddressCheckState
    {
        /// <summary>
        /// Members have no explicit values, so each takes its position from 0 (NotChecked) to 9
        /// (InternationalUnvalidated); inserting or reordering members changes the number behind
        /// every later state.
        /// </summary>
        [Description("Not Checked"), Resource("help2_16")]
        NotChecked,

        /// <summary>
        /// Has a Description but no Resource, so this state shows no icon.
        /// </summary>
        [Description("")]
        Blank,

        [Description("Bad Address"), Resource("error16")]
        BadAddress,

        [Description("Good Address"), Resource("check16")]
        GoodAddress,

        [Description("Fixed"), Resource("check16")]
        Fixed,

        [Description("Suggestion Ignored"), Resource("check16")]
        SuggestionIgnored,

        /// <summary>
        /// Only this state uses the information icon; the other non-error outcomes share the check
        /// icon.
        /// </summary>
        [Description("Has Suggestions"), Resource("information16")]
        HasSuggestions,

        [Description("Suggestion Selected"), Resource("check16")]
        SuggestionSelected,

        [Description("Error"), Resource("error16")]
        Error,

        /// <summary>
        /// Distinct from AddressValidationStatus.International; this value records that a
        /// suggestion check could not run on a foreign address.
        /// </summary>
        [Description("International (Can't Validate)"), Resource("earth16")]
        InternationalUnvalidated
    }

    /// <summary>
    /// Status of whether or not the system knows if the address is a residential or commercial address
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum YesNoUnknown
    {
        /// <summary>
        /// Unknown comes first, so it is value 0 and is what an unset field holds.
        /// </summary>
        [Description("Unknown")]
        Unknown,

        [Description("Yes")]
        Yes,

        [Description("No")]
        No
    }
}
