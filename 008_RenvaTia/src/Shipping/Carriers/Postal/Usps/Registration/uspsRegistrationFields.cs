using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// The registration fields the USPS registration validator names when one is missing or wrong (each its description)
    /// </summary>
    public enum uspsRegistrationFields
    {
        [Description("Username")]
        Username,

        [Description("Password (6 to 20 characters, with a letter and a digit)")]
        Password,

        [Description("The two security questions must differ")]
        PasswordNotSame,

        [Description("Company name")]
        CompanyName,

        [Description("First name")]
        FirstName,

        [Description("Last name")]
        LastName,

        [Description("Title")]
        Title,

        [Description("E-mail address")]
        EmailAddress,

        [Description("Security question and answer")]
        SecretQuestionAndAnswer,

        [Description("Phone number")]
        PhoneNumber,

        [Description("IP address")]
        IPAddress,

        [Description("Address")]
        AddressOne,

        [Description("City")]
        City,

        [Description("State")]
        State,

        [Description("ZIP code")]
        ZIPCode,

        [Description("Contact information")]
        PersonInformation
    }
}
