/*
 * Validates a USPS registration request in two stages and returns the problems found as
 * StatusMessages; an empty result means no problem was found. GetRegistrationItems first runs
 * ValidateIsRequired, which checks required strings, the contact address by country, and the
 * machine information. Only when that stage finds nothing does it apply the length, pattern and
 * pairing checks. Each message carries the description of a uspsRegistrationFields value, except
 * the name messages, which are formatted text. Validation can also change the request: a too-long
 * phone number that fits once hyphens are removed is written back without them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Validator to determine if information is valid for USPS account creation
    /// </summary>
    public class UspsRegistrationValidator : ValidatorBase
    {
        /// <summary>
        /// Accepts 6 to 20 characters with at least one digit and at least one ASCII letter.
        /// "abc123" matches; "abcdef" fails because it has no digit, and "ab12" fails because it is
        /// too short.
        /// </summary>
        const string passwordRegex = @"^(?=.*\d)(?=.*[a-zA-Z]).{6,20}$";

        /// <summary>
        /// Check if the information is valid to create a USPS account
        /// </summary>
        public IEnumerable<StatusMessage> GetRegistrationItems(UspsRegistrationRequest data)
        {
            List<StatusMessage> registrationErrors = new List<StatusMessage>();

            registrationErrors.AddRange(ValidateIsRequired(data));

            // Gating on the required stage means Username, Password, FirstName, LastName and Title
            // are non-empty and Contact is non-null before their Length is read or the regex runs.
            if (registrationErrors.Count == 0)
            {
                // Up to 14 characters pass; a 15-character username adds an error.
                if (data.UspsUsername.Length > 14)
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.CompanyName)));
                }

                if (!Regex.IsMatch(data.Password, passwordRegex))
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.Password)));
                }

                // An error is added when both codeword types are equal.
                if (data.Codeword1Type == data.Codeword2Type)
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.PasswordNotSame)));
                }

                // The number only picks the label: 1 selects the first-name description, and any
                // other value selects the last-name one.
                registrationErrors.AddRange(ValidateName(data.FirstName, 1));
                registrationErrors.AddRange(ValidateName(data.LastName, 2));

                if (data.Title.Length > 41)
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.Title)));
                }

                if (data.Email.Length > 50)
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.EmailAddress)));
                }

                // An error is added only when both the question and the answer are null; setting
                // either one passes.
                if (data.SecretQuestion == null && data.SecretAnswer == null)
                {
                    registrationErrors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.SecretQuestionAndAnswer)));
                }

                // Numbers of 10 characters or fewer are left as they are, even with hyphens.
                // "555-123-4567" (12 characters) becomes "5551234567" and is stored back;
                // "555-123-45678" still has 11 characters after stripping, so it is reported.
                if (data.Contact.PhoneNumber.Length > 10)
                {
                    string phoneNumber = data.Contact.PhoneNumber.Replace("-", string.Empty);

                    if (phoneNumber.Length > 10)
                    {
                        registrationErrors.Add(
                            new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.PhoneNumber)));
                    }
                    else
                    {
                        data.Contact.PhoneNumber = phoneNumber;
                    }
                }
            }

            return registrationErrors;
        }

        /// <summary>
        /// Validates the required fields
        /// </summary>
        private List<StatusMessage> ValidateIsRequired(UspsRegistrationRequest data)
        {
            // Every required check runs, without stopping at the first failure, so all missing
            // fields are reported together in this order.
            List<StatusMessage> errors = new List<StatusMessage>();
            errors.AddRange(CheckNotNullOrEmpty(data.UspsUsername, EnumDescriptions.GetDescription(uspsRegistrationFields.Username)));
            errors.AddRange(CheckNotNullOrEmpty(data.Password, EnumDescriptions.GetDescription(uspsRegistrationFields.Password)));
            errors.AddRange(CheckNotNullOrEmpty(data.FirstName, EnumDescriptions.GetDescription(uspsRegistrationFields.FirstName)));
            errors.AddRange(CheckNotNullOrEmpty(data.LastName, EnumDescriptions.GetDescription(uspsRegistrationFields.LastName)));
            errors.AddRange(CheckNotNullOrEmpty(data.Title, EnumDescriptions.GetDescription(uspsRegistrationFields.Title)));
            errors.AddRange(CheckDependentFieldsWhenNotEmpty(data.Contact));
            errors.AddRange(CheckNullOrNameAndValue(data.MachineInfo));
            return errors;
        }

        /// <summary>
        /// Checks that the value is not null or empty
        /// </summary>
        private List<StatusMessage> CheckNotNullOrEmpty(string value, string fieldName)
        {
            List<StatusMessage> errors = new List<StatusMessage>();
            // Whitespace-only values count as present here; only null or "" add the message.
            if (String.IsNullOrEmpty(value))
            {
                errors.Add(new StatusMessage(fieldName));
            }

            return errors;
        }

        /// <summary>
        /// Validates the first and last name
        /// </summary>
        private List<StatusMessage> ValidateName(string field, int iUspsRegistrationField)
        {
            List<StatusMessage> errors = new List<StatusMessage>();
            // Lengths 2 through 33 inclusive pass. A 1-character name or a 34-character name
            // produces the message.
            if (field.Length < 2 || field.Length > 33)
            {
                string label = iUspsRegistrationField == 1
                                   ? EnumDescriptions.GetDescription(uspsRegistrationFields.FirstName)
                                   : EnumDescriptions.GetDescription(uspsRegistrationFields.LastName);

                string message = string.Format("Must be between 2-33 alpha-numeric characters. Special characters: {0}", label);
                errors.Add(new StatusMessage(message));
            }

            return errors;
        }

        /// <summary>
        /// Checks if the machine information is not null and the IP Address is not empty
        /// </summary>
        private List<StatusMessage> CheckNullOrNameAndValue(MachineInfo machineInfo)
        {
            List<StatusMessage> errors = new List<StatusMessage>();

            // A missing MachineInfo object and an empty IP address both produce the same IPAddress
            // message.
            if (machineInfo == null || String.IsNullOrEmpty(machineInfo.IPAddress))
            {
                errors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.IPAddress)));
            }

            return errors;
        }

        /// <summary>
        /// Checks if dependent fields are filled out if not empty
        /// </summary>
        private List<StatusMessage> CheckDependentFieldsWhenNotEmpty(Address address)
        {
            List<StatusMessage> errors = new List<StatusMessage>();

            if (address != null)
            {
                errors.AddRange(CheckNotNullOrEmpty(address.Address1, EnumDescriptions.GetDescription(uspsRegistrationFields.AddressOne)));
                errors.AddRange(CheckNotNullOrEmpty(address.City, EnumDescriptions.GetDescription(uspsRegistrationFields.City)));

                // The State and ZIPCode fields are required only when Country is non-empty and the
                // converted business address is domestic. An empty Country falls to the else
                // branch.
                if (!String.IsNullOrEmpty(address.Country) && PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddress(address)))
                {
                    errors.AddRange(CheckNotNullOrEmpty(address.State, EnumDescriptions.GetDescription(uspsRegistrationFields.State)));
                    errors.AddRange(CheckNotNullOrEmpty(address.ZIPCode, EnumDescriptions.GetDescription(uspsRegistrationFields.ZIPCode)));
                }
                else
                {
                    // Non-domestic addresses are checked on Province and PostalCode, but reported
                    // under the State and ZIPCode descriptions.
                    errors.AddRange(CheckNotNullOrEmpty(address.Province, EnumDescriptions.GetDescription(uspsRegistrationFields.State)));
                    errors.AddRange(CheckNotNullOrEmpty(address.PostalCode, EnumDescriptions.GetDescription(uspsRegistrationFields.ZIPCode)));
                }
            }
            else
            {
                // A null address yields this single message instead of the individual
                // address-field messages.
                errors.Add(new StatusMessage(EnumDescriptions.GetDescription(uspsRegistrationFields.PersonInformation)));
            }

            return errors;
        }
    }
}
