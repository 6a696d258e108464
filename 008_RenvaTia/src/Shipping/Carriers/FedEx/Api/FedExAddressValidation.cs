/*
 * Asks the FedEx address validation web service whether a shipment's destination is residential.
 * The public IsResidentialAddress builds a request from the shipment (account lookup, two
 * credential pairs, client detail, version and a single address). It sends the request through a
 * logging service proxy whose URL depends on the test-settings flag, then interprets the reply.
 * Failures surface as exceptions rather than a default answer: a missing account, a SOAP fault, a
 * transport error, an error severity, a missing result or an unusable classification. Only a
 * BUSINESS, RESIDENTIAL or qualifying UNKNOWN classification yields a boolean.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using Selteza.Shared.Net;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using Selteza.Shared.Utility;
using Selteza.Shared.Security;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.AddressValidation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Address validation against FedEx
    /// </summary>
    public static class FedExAddressValidation
    {
        const string productionWsEndpoint = "https://gateway.fedex.com/web-services";
        const string testLabEndpoint = "https://wsbeta.fedex.com:443/web-services/";
        /// <summary>
        /// Shared by all calls; GetAuthenticationDetail reads the parent credential key and
        /// password from it.
        /// </summary>
        static FedExEndpointUrl key = new FedExEndpointUrl();

        /// <summary>
        /// Gets the ws endpoint to use.
        /// </summary>
        private static string WsEndpoint
        {
            get
            {
                // Built on every read rather than cached, so each new proxy picks up the current
                // UseTestSettings value; true selects the beta endpoint.
                FedExAccountRepository environment = new FedExAccountRepository();
                return !environment.UseTestSettings ? productionWsEndpoint : testLabEndpoint;
            }
        }

        /// <summary>
        /// Creates an instance of the web service proxy
        /// </summary>
        private static AddressValidationService CreateAddressValidationService(string operationName)
        {
            // Each proxy gets its own API log entry tagged with the FedEx source and the operation
            // name, and its Url is fixed from WsEndpoint when it is created.
            return new AddressValidationService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.FedEx, operationName)) { Url = WsEndpoint };
        }

        /// <summary>
        /// Is the address considered a residential address
        /// </summary>
        public static bool IsResidentialAddress(ShipmentEntity shipment)
        {
            // Runs three steps in order: build the request, call the service, interpret the reply;
            // any step can throw instead of returning.
            return IsResidentialAddress(Validate(PrepareRequest(shipment)));
        }

        /// <summary>
        /// Is the address considered a residential address
        /// </summary>
        private static bool IsResidentialAddress(WebServices.AddressValidation.AddressValidationReply response)
        {
            // The checks go from broadest to narrowest, so each later line can dereference what
            // the earlier ones proved present.
            if (response == null)
            {
                throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine + "No response from FedEx");
            }

            // Only ERROR and FAILURE abort here; a reply with any other highest severity still
            // goes on to have its results read.
            if (response.HighestSeverity == WebServices.AddressValidation.NotificationSeverityType.ERROR ||
                response.HighestSeverity == WebServices.AddressValidation.NotificationSeverityType.FAILURE)
            {
                // FedExApiException combines the reply's notifications into one message.
                throw new FedExApiException(response.Notifications);
            }

            if (response.AddressResults == null || response.AddressResults.Length == 0)
            {
                throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine +
                                              "The FedEx response did not contain address result information.");
            }

            // A non-empty array can still hold a null first element, so that case gets its own
            // check.
            if (response.AddressResults[0] == null)
            {
                throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine +
                                              "The FedEx response did not contain address result.");
            }
            WebServices.AddressValidation.AddressValidationResult addressResult = response.AddressResults[0];

            // ClassificationSpecified tells whether the reply actually carried a classification;
            // without this check Classification would only hold the enum's default value.
            if (!addressResult.ClassificationSpecified)
            {
                throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine +
                                              "The FedEx response did not contain address result classification type.");
            }
            WebServices.AddressValidation.FedExAddressClassificationType classification = addressResult.Classification;

            // BUSINESS maps to false and RESIDENTIAL to true; UNKNOWN maps to false unless an
            // attribute reads Type = Physical, and every other value throws.
            switch (classification)
            {
                // It is determined to be a COMMERCIAL address 
                case WebServices.AddressValidation.FedExAddressClassificationType.BUSINESS:
                    {
                        return false;
                    }
                // It is determined to be a RESIDENTIAL address 
                case WebServices.AddressValidation.FedExAddressClassificationType.RESIDENTIAL:
                    {
                        return true;
                    }
                // It can't be determined whether the address is RESIDENTIAL OR COMMERCIAL. 
                case WebServices.AddressValidation.FedExAddressClassificationType.UNKNOWN:
                    {
                        // For an UNKNOWN result, a single attribute with Name "Type" and Value
                        // "Physical" makes the check throw instead of answering false.
                        if (addressResult.Attributes.Any(a => a.Name == "Type" && a.Value == "Physical"))
                        {
                            throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine +
                                                          "The FedEx response classification was COMMERCIAL but with Type = Physical.");
                        }
                        return false;
                    }
                // It could be either RESIDENTIAL OR COMMERCIAL 
                case WebServices.AddressValidation.FedExAddressClassificationType.MIXED:
                // MIXED shares the default branch, so an address that could be either type is
                // reported as a failure rather than guessed.
                default:
                    {
                        throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine +
                                                      "The FedEx response classification was unrecognized.");
                    }
            }
        }

        /// <summary>
        /// Validates an address and returns the FedEx response
        /// </summary>
        private static WebServices.AddressValidation.AddressValidationReply Validate(WebServices.AddressValidation.AddressValidationRequest request)
        {
            try
            {
                // The using block disposes the proxy after the single call, whether that call
                // returns or throws.
                using (AddressValidationService webService = CreateAddressValidationService("AddressValidation"))
                {
                    return webService.addressValidation(request);
                }
            }
            catch (SoapException soapException)
            {
                // SOAP faults get their own wrapper; this catch has to stay ahead of the general
                // one, which would also match a SoapException.
                throw new FedExSoapException(soapException);
            }
            catch (Exception ex)
            {
                // Any other exception, such as a network failure, is passed with the
                // FedExException type to NetworkErrorClassifier.LogError, and whatever that
                // returns is thrown.
                throw NetworkErrorClassifier.LogError(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Creates the request
        /// </summary>
        private static WebServices.AddressValidation.AddressValidationRequest PrepareRequest(ShipmentEntity shipment)
        {
            // The account is looked up in the cache by the shipment's FedEx account ID, so
            // shipment.FedEx has to be loaded before this call.
            FedExAccountEntity account = FedExAccountCache.GetAccountById(shipment.FedEx.FedExAccountID);
            if (account == null)
            {
                // A failed lookup stops here, before any credentials are read or any request is
                // sent.
                throw new FedExException("Address check failed." + System.Environment.NewLine + System.Environment.NewLine + "A FedEx account is not configured.");
            }

            WebServices.AddressValidation.AddressValidationRequest addressValidationRequest = new WebServices.AddressValidation.AddressValidationRequest();

            // Web Authentication Detail
            addressValidationRequest.WebAuthenticationDetail = GetAuthenticationDetail();

            //Client Detail
            addressValidationRequest.ClientDetail = CreateClientDetail(account);

            //Version
            addressValidationRequest.Version = new WebServices.AddressValidation.VersionId
            {
                ServiceId = "aval",
                Major = 4,
                Intermediate = 0,
                Minor = 0
            };

            // Exactly one address is sent, which is why the reply reader only looks at
            // AddressResults[0]; an empty ShipCompany goes out as a null company name.
            addressValidationRequest.AddressesToValidate = new WebServices.AddressValidation.AddressToValidate[]
            {
                new WebServices.AddressValidation.AddressToValidate
                {
                    // The shipment is wrapped in an AddressEntity so that GetAddress can read its
                    // street, city, postal code, state and country values.
                    Address = GetAddress(new AddressEntity(shipment, string.Empty)),
                    Contact = new WebServices.AddressValidation.Contact
                    {
                        CompanyName = shipment.ShipCompany.Length > 0 ? shipment.ShipCompany : null,
                    }
                }
            };

            return addressValidationRequest;
        }

        /// <summary>
        /// Creates a ClientDetail instance from a FedExAccount
        /// </summary>
        private static WebServices.AddressValidation.ClientDetail CreateClientDetail(FedExAccountEntity account)
        {
            // The client is identified by account number and meter number only; PrepareRequest has
            // already rejected a null account.
            return new WebServices.AddressValidation.ClientDetail
            {
                AccountNumber = account.AccountNumber,
                MeterNumber = account.MeterNumber
            };
        }

        /// <summary>
        /// Creates a WebServices.AddressValidation.WebAuthenticationDetail from the shipping settings
        /// </summary>
        private static WebServices.AddressValidation.WebAuthenticationDetail GetAuthenticationDetail()
        {
            // Settings are fetched on every call, so the user credential always reflects the
            // currently stored values.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            WebServices.AddressValidation.WebAuthenticationDetail authenticationDetail = new WebServices.AddressValidation.WebAuthenticationDetail();

            // The parent credential comes from the shared key object, while the user credential
            // below comes from shipping settings.
            authenticationDetail.ParentCredential = new WebServices.AddressValidation.WebAuthenticationCredential
            {
                Key = key.FedExDevelopmentServicesKey,
                Password = key.FedExDevelopmentServicesPassword
            };

            // The stored password is decrypted only when it is non-empty; a null or empty stored
            // value is sent as a null password.
            authenticationDetail.UserCredential = new WebServices.AddressValidation.WebAuthenticationCredential
            {
                Key = settings.FedExUsername,
                Password = !string.IsNullOrEmpty(settings.FedExPassword) ? PasswordEncryptor.Decrypt(settings.FedExPassword, "SALT_PLACEHOLDER") : null
            };

            return authenticationDetail;
        }

        /// <summary>
        /// Create an address to validate request
        /// </summary>
        private static WebServices.AddressValidation.Address GetAddress(AddressEntity adapter)
        {
            WebServices.AddressValidation.Address fedexAddress = new WebServices.AddressValidation.Address();

            // Street1 is always added, even when empty, while Street2 and Street3 are added only
            // when non-empty. For example, Street1 "1 Main St", Street2 "" and Street3 "Unit 4"
            // give two lines.
            List<string> addressLines = new List<string>();
            addressLines.Add(adapter.Street1);

            if (!string.IsNullOrEmpty(adapter.Street2))
            {
                addressLines.Add(adapter.Street2);
            }

            if (!string.IsNullOrEmpty(adapter.Street3))
            {
                addressLines.Add(adapter.Street3);
            }

            fedexAddress.StreetLines = addressLines.ToArray();

            fedexAddress.City = adapter.City;
            fedexAddress.PostalCode = adapter.PostalCode;

            fedexAddress.StateOrProvinceCode = adapter.StateProvCode;

            // The value passed to GetCountryCode comes from FormatPersonAddress for the FedEx
            // shipment type, not from a country field read directly off the adapter.
            fedexAddress.CountryCode = GetCountryCode(ShipmentPersonExtensions.FormatPersonAddress(adapter, ShipmentTypeCode.FedEx));
            return fedexAddress;
        }

        /// <summary>
        /// Maps a country code to the one used for this request type.
        /// </summary>
        private static string GetCountryCode(string countryCode)
        {
            // Replace AS with US for this request type only.
            if (countryCode == "AS")
            {
                // Any other code, including null, is returned unchanged.
                countryCode = "US";
            }

            return countryCode;
        }
    }
}
