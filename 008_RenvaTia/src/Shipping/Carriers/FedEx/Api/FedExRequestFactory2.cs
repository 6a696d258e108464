using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Helper to extract real data from the various web service enums and settings
    /// </summary>
    public static class FedExRequestFactory2
    {
        public static WebServices.Ship.RequestedShipment GetRequestedShipment(Carriers.Api.CarrierRequest request)
        {
            object nativeRequest = request.NativeRequest;

            // A missing request is an error. This should never happen
            if (nativeRequest == null)
            {
                throw new Carriers.Api.CarrierException("No request passed");
            }

            // The request can be a delete, but we are being asked for a requested shipment, which is an error
            if (request.NativeRequest is WebServices.Ship.DeleteShipmentRequest)
            {
                throw new Carriers.Api.CarrierException("A delete request does not have a requested ship");
            }

            // If its a process request, then we wiull get the requested shipment form it
            // Its important we handle the validate case as well so that any code that doesn't check to see if we specified
            // that the shipment should be validate only, will not crash.On the FedEx side, if no network calls are made during the
            // ValidateOnly request, no shipments will be created.
            if (!(nativeRequest is WebServices.Ship.ProcessShipmentRequest) && !(nativeRequest is WebServices.Ship.ValidateShipmentRequest))
            {
                throw new Carriers.Api.CarrierException(request.NativeRequest + "Not supported");
            }

            WebServices.Ship.RequestedShipment shipment = (WebServices.Ship.RequestedShipment) GetPropertyValue(request.NativeRequest, "RequestedShipment");

            // However we will create a new one if one has not been created yet
            if (shipment == null)
            {
                shipment = new WebServices.Ship.RequestedShipment();
                Set(request.NativeRequest, "RequestedShipment", shipment);
            }

            return shipment;
        }

        /// <summary>
        /// Extract the shipper contact info from the given address
        /// </summary>
        public static TNativeContact CreateContact<TNativeContact>(AddressEntity person) where TNativeContact : new()
        {
            TNativeContact contact = new TNativeContact();

            Set(contact, "PersonName",       new PersonName2(person).FullName);
            Set(contact, "CompanyName",      person.Company);
            Set(contact, "PhoneNumber",      person.Phone10Digits);
            Set(contact, "EMailAddress",     person.Email);
            Set(contact, "ContactId",        person.SenderDalvaVelID);

            return contact;
        }

        /// <summary>
        /// Extract the shipper or recipient info from the given address
        /// </summary>
        public static TNativeParty CreateContactWithAddress<TNativeParty>(AddressEntity person) where TNativeParty : new()
        {
            TNativeParty party = new TNativeParty();

            object contact = Activator.CreateInstance(typeof(TNativeParty).GetProperty("Contact").PropertyType);
            Set(contact, "PersonName",       person.Name);
            Set(contact, "PhoneNumber",      person.Phone);

            Set(party, "Contact",            contact);
            Set(party, "CompanyName",        person.Company);
            Set(party, "PhoneNumber",        person.Phone10Digits);
            Set(party, "EMailAddress",       person.Email);
            Set(party, "ContactId",          person.SenderDalvaVelID);

            return party;
        }

        /// <summary>
        /// Extract the address info from the given address
        /// </summary>
        public static TNativeAddress CreateAddress<TNativeAddress>(AddressEntity person) where TNativeAddress : new()
        {
            TNativeAddress address = new TNativeAddress();

            List<string> streetLines = new List<string>();
            streetLines.Add(person.Street1);

            if (!string.IsNullOrEmpty(person.Street2))
            {
                streetLines.Add(person.Street2);
            }

            if (!string.IsNullOrEmpty(person.Street3))
            {
                streetLines.Add(person.Street3);
            }

            Set(address, "StreetLines",          streetLines.ToArray());
            Set(address, "City",                 person.City);
            Set(address, "StateOrProvinceCode",  person.StateProvCode);
            Set(address, "PostalCode",           person.PostalCode);
            Set(address, "CountryCode",          ShipmentPersonExtensions.FormatPersonAddress(person, ShipmentTypeCode.FedEx));

            return address;
        }

        /// <summary>
        /// Set the value of the named property on the given object
        /// </summary>
        private static void Set(object target, string propertyName, object value)
        {
            target.GetType().GetProperty(propertyName).SetValue(target, value, null);
        }

        /// <summary>
        /// Get the value of the named property from the given object
        /// </summary>
        public static object GetPropertyValue(object target, string propertyName)
        {
            return target.GetType().GetProperty(propertyName).GetValue(target, null);
        }

        /// <summary>
        /// Whether the code names a US territory, which FedEx takes as a country of its own
        /// </summary>
        public static bool IsTerritory(string code) =>
            new[] { "PR", "VI", "GU", "AS", "MP", "UM", "FM", "MH", "PW" }.Contains(code ?? string.Empty, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Extract the dropoff type
        /// </summary>
        public static WebServices.Ship.DropoffType ToDropoffType(FedExDropoffType dropOffType)
        {
            switch (dropOffType)
            {
                case FedExDropoffType.BusinessServiceCenter:
                    return WebServices.Ship.DropoffType.BUSINESS_SERVICE_CENTER;
                case FedExDropoffType.DropBox:
                    return WebServices.Ship.DropoffType.DROP_BOX;
                case FedExDropoffType.RegularPickup:
                    return WebServices.Ship.DropoffType.REGULAR_PICKUP;
                case FedExDropoffType.RequestCourier:
                    return WebServices.Ship.DropoffType.REQUEST_COURIER;
                case FedExDropoffType.Station:
                    return WebServices.Ship.DropoffType.STATION;
                default:
                    throw new InvalidOperationException(
                        "Unhandled enum type FedExDropoffType with value: " + dropOffType);
            }
        }

        /// <summary>
        /// Extract the packaging type
        /// </summary>
        public static WebServices.Ship.PackagingType ToPackagingType(FedExPackagingType packagingType)
        {
            switch (packagingType)
            {
                case FedExPackagingType.Custom: return WebServices.Ship.PackagingType.YOUR_PACKAGING;
                case FedExPackagingType.Envelope: return WebServices.Ship.PackagingType.FEDEX_ENVELOPE;
                case FedExPackagingType.Pak: return WebServices.Ship.PackagingType.FEDEX_PAK;
                case FedExPackagingType.Box: return WebServices.Ship.PackagingType.FEDEX_BOX;
                case FedExPackagingType.Tube: return WebServices.Ship.PackagingType.FEDEX_TUBE;
                case FedExPackagingType.Box10Kg: return WebServices.Ship.PackagingType.FEDEX_10KG_BOX;
                case FedExPackagingType.Box25Kg: return WebServices.Ship.PackagingType.FEDEX_25KG_BOX;
                case FedExPackagingType.SmallBox: return WebServices.Ship.PackagingType.FEDEX_SMALL_BOX;
                case FedExPackagingType.MediumBox: return WebServices.Ship.PackagingType.FEDEX_MEDIUM_BOX;
                case FedExPackagingType.LargeBox: return WebServices.Ship.PackagingType.FEDEX_LARGE_BOX;
                case FedExPackagingType.ExtraLargeBox: return WebServices.Ship.PackagingType.FEDEX_EXTRA_LARGE_BOX;
                default:
                    throw new InvalidOperationException("Unhandled enum type FedExPackagingType with value: " + packagingType);
            }
        }

        /// <summary>
        /// The web services' service of each FedEx service they rate and ship: a One Rate service goes as the service it
        /// prices, international ground as ground
        /// </summary>
        public static readonly IReadOnlyDictionary<FedExServiceType, WebServices.Ship.ServiceType> ServiceTypes = new Dictionary<FedExServiceType, WebServices.Ship.ServiceType>
        {
            { FedExServiceType.PriorityOvernight, WebServices.Ship.ServiceType.PRIORITY_OVERNIGHT },
            { FedExServiceType.OneRatePriorityOvernight, WebServices.Ship.ServiceType.PRIORITY_OVERNIGHT },
            { FedExServiceType.StandardOvernight, WebServices.Ship.ServiceType.STANDARD_OVERNIGHT },
            { FedExServiceType.OneRateStandardOvernight, WebServices.Ship.ServiceType.STANDARD_OVERNIGHT },
            { FedExServiceType.FirstOvernight, WebServices.Ship.ServiceType.FIRST_OVERNIGHT },
            { FedExServiceType.OneRateFirstOvernight, WebServices.Ship.ServiceType.FIRST_OVERNIGHT },
            { FedExServiceType.FedEx2Day, WebServices.Ship.ServiceType.FEDEX_2_DAY },
            { FedExServiceType.OneRate2Day, WebServices.Ship.ServiceType.FEDEX_2_DAY },
            { FedExServiceType.FedEx2DayAM, WebServices.Ship.ServiceType.FEDEX_2_DAY_AM },
            { FedExServiceType.OneRate2DayAM, WebServices.Ship.ServiceType.FEDEX_2_DAY_AM },
            { FedExServiceType.FedExExpressSaver, WebServices.Ship.ServiceType.FEDEX_EXPRESS_SAVER },
            { FedExServiceType.OneRateExpressSaver, WebServices.Ship.ServiceType.FEDEX_EXPRESS_SAVER },
            { FedExServiceType.FedExGround, WebServices.Ship.ServiceType.FEDEX_GROUND },
            { FedExServiceType.InternationalGround, WebServices.Ship.ServiceType.FEDEX_GROUND },
            { FedExServiceType.GroundHomeDelivery, WebServices.Ship.ServiceType.GROUND_HOME_DELIVERY },
            { FedExServiceType.SmartPost, WebServices.Ship.ServiceType.SMART_POST },
            { FedExServiceType.InternationalPriority, WebServices.Ship.ServiceType.INTERNATIONAL_PRIORITY },
            { FedExServiceType.InternationalPriorityExpress, WebServices.Ship.ServiceType.INTERNATIONAL_PRIORITY_EXPRESS },
            { FedExServiceType.InternationalEconomy, WebServices.Ship.ServiceType.INTERNATIONAL_ECONOMY },
            { FedExServiceType.InternationalFirst, WebServices.Ship.ServiceType.INTERNATIONAL_FIRST },
            { FedExServiceType.FedExEuropeFirstInternationalPriority, WebServices.Ship.ServiceType.EUROPE_FIRST_INTERNATIONAL_PRIORITY },
            { FedExServiceType.FedExNextDayEarlyMorning, WebServices.Ship.ServiceType.FEDEX_NEXT_DAY_EARLY_MORNING },
            { FedExServiceType.FedExNextDayMidMorning, WebServices.Ship.ServiceType.FEDEX_NEXT_DAY_MID_MORNING },
            { FedExServiceType.FedExNextDayAfternoon, WebServices.Ship.ServiceType.FEDEX_NEXT_DAY_AFTERNOON },
            { FedExServiceType.FedExNextDayEndOfDay, WebServices.Ship.ServiceType.FEDEX_NEXT_DAY_END_OF_DAY },
            { FedExServiceType.FedExDistanceDeferred, WebServices.Ship.ServiceType.FEDEX_DISTANCE_DEFERRED },
            { FedExServiceType.FedEx1DayFreight, WebServices.Ship.ServiceType.FEDEX_1_DAY_FREIGHT },
            { FedExServiceType.FedEx2DayFreight, WebServices.Ship.ServiceType.FEDEX_2_DAY_FREIGHT },
            { FedExServiceType.FedEx3DayFreight, WebServices.Ship.ServiceType.FEDEX_3_DAY_FREIGHT },
            { FedExServiceType.InternationalPriorityFreight, WebServices.Ship.ServiceType.INTERNATIONAL_PRIORITY_FREIGHT },
            { FedExServiceType.InternationalEconomyFreight, WebServices.Ship.ServiceType.INTERNATIONAL_ECONOMY_FREIGHT },
            { FedExServiceType.FedExFirstFreight, WebServices.Ship.ServiceType.FEDEX_FIRST_FREIGHT },
            { FedExServiceType.FedExNextDayFreight, WebServices.Ship.ServiceType.FEDEX_NEXT_DAY_FREIGHT },
            { FedExServiceType.FedExFreightEconomy, WebServices.Ship.ServiceType.FEDEX_FREIGHT_ECONOMY },
            { FedExServiceType.FedExFreightPriority, WebServices.Ship.ServiceType.FEDEX_FREIGHT_PRIORITY },
        };

        /// <summary>
        /// Extract the service type
        /// </summary>
        public static WebServices.Ship.ServiceType ToServiceType(FedExServiceType serviceType)
        {
            return ServiceTypes[serviceType];
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with Ship web services
        /// </summary>
        public static WebServices.Ship.WebAuthenticationDetail CreateAuthenticationFromSettings(FedExEnvironment environment)
        {
            FedExEndpointUrl account = new FedExEndpointUrl(environment);

            return new WebServices.Ship.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.Ship.WebAuthenticationCredential
                {
                    Key = account.Key,
                    Password = account.Password,
                },

                UserCredential = new WebServices.Ship.WebAuthenticationCredential
                {
                    Key = account.AccountKey,
                    Password = account.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail given the FedEx account
        /// </summary>
        public static WebServices.Ship.ClientDetail CreateShipClientDetail(IFedExAccountEntity account)
        {
            return new WebServices.Ship.ClientDetail
            {
                AccountNumber = account.AccountNumber,
                MeterNumber   = account.MeterNumber
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with Subscription web services
        /// </summary>
        public static WebServices.Registration.WebAuthenticationDetail CreateRegistrationAuthentication(FedExEndpointUrl fedExAccountTypeAccount)
        {
            return new WebServices.Registration.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.Registration.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.Key,
                    Password = fedExAccountTypeAccount.Password,
                },

                UserCredential = new WebServices.Registration.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.AccountKey,
                    Password = fedExAccountTypeAccount.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail used with subscriptions web services given the FedEx account
        /// </summary>
        public static WebServices.Registration.ClientDetail CreateRegistrationClientDetail(FedExAccountEntity fedExAccount)
        {
            return new WebServices.Registration.ClientDetail
            {
                AccountNumber = fedExAccount.AccountNumber,
                MeterNumber = fedExAccount.MeterNumber
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with PackageMovement web services
        /// </summary>
        public static WebServices.PackageMovement.WebAuthenticationDetail CreatePackageMovementAuthentication(FedExEndpointUrl fedExAccountTypeAccount)
        {
            return new WebServices.PackageMovement.WebAuthenticationDetail
            {
                CspCredential = new WebServices.PackageMovement.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.Key,
                    Password = fedExAccountTypeAccount.Password,
                },

                UserCredential = new WebServices.PackageMovement.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.AccountKey,
                    Password = fedExAccountTypeAccount.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with Rate web services
        /// </summary>
        public static WebServices.Rate.WebAuthenticationDetail CreateRateAuthentication(FedExEndpointUrl fedExAccountTypeAccount)
        {
            return new WebServices.Rate.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.Rate.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.Key,
                    Password = fedExAccountTypeAccount.Password,
                },

                UserCredential = new WebServices.Rate.WebAuthenticationCredential
                {
                    Key = fedExAccountTypeAccount.AccountKey,
                    Password = fedExAccountTypeAccount.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail used with PackageMovement web services given the FedEx account
        /// </summary>
        public static WebServices.PackageMovement.ClientDetail CreatePackageMovementClientDetail(FedExAccountEntity fedExAccount,
            FedExEndpointUrl fedExAccountTypeAccount)
        {
            return new WebServices.PackageMovement.ClientDetail
            {
                AccountNumber = fedExAccount.AccountNumber,
                ClientProductId = fedExAccountTypeAccount.ClientProductId,
                ClientProductVersion = fedExAccountTypeAccount.ClientProductVersion,
                MeterNumber = fedExAccount.MeterNumber
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with Close web services
        /// </summary>
        public static WebServices.Close.WebAuthenticationDetail CreateCloseAuthentication(FedExEndpointUrl account)
        {
            return new WebServices.Close.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.Close.WebAuthenticationCredential
                {
                    Key = account.Key,
                    Password = account.Password,
                },

                UserCredential = new WebServices.Close.WebAuthenticationCredential
                {
                    Key = account.AccountKey,
                    Password = account.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail used with Close web services given the FedEx account
        /// </summary>
        public static WebServices.Close.ClientDetail CreateCloseClientDetail(IFedExAccountEntity account)
        {
            return new WebServices.Close.ClientDetail
            {
                AccountNumber = account.AccountNumber,
                MeterNumber   = account.MeterNumber
            };
        }
            
        /// <summary>
        /// Gets the SOAP ClientDetail given the FedEx account
        /// </summary>
        public static WebServices.Rate.ClientDetail CreateRateClientDetail(IFedExAccountEntity account)
        {
            if (account == null)
            {
                // This is only used for testing credentials.  We need the client detail <AccountNumber> and MeterNumber fields to be present in the request...
                // However there isn't an account yet.. so they are just set to empty strings.
                account = new FedExAccountEntity();
            }

            return new WebServices.Rate.ClientDetail
            {
                AccountNumber = account.AccountNumber,
                MeterNumber   = account.MeterNumber
            };
        }

        /// <summary>
        /// Retrieves the appropriate WebAuthenticationDetail object for Ship transactions on the appropriate nodes
        /// </summary>
        public static WebServices.Ship.WebAuthenticationDetail CreateShipAuthentication(FedExEndpointUrl account)
        {
            return new WebServices.Ship.WebAuthenticationDetail
                {
                    ParentCredential = new WebServices.Ship.WebAuthenticationCredential
                        {
                            Key = account.Key,
                            Password = account.Password,
                        },

                    UserCredential = new WebServices.Ship.WebAuthenticationCredential
                        {
                            Key = account.AccountKey,
                            Password = account.AccountPassword,
                        }
                };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail given the FedEx account
        /// </summary>
        public static WebServices.Ship.ClientDetail CreateShipClientDetailFromAccount(FedExAccountEntity fedExAccount)
        {
            return new WebServices.Ship.ClientDetail
            {
                AccountNumber = fedExAccount.AccountNumber,
                MeterNumber   = fedExAccount.MeterNumber,
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with Track web services
        /// </summary>
        public static WebServices.Track.WebAuthenticationDetail CreateTrackAuthentication(FedExEndpointUrl account)
        {
            return new WebServices.Track.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.Track.WebAuthenticationCredential
                {
                    Key = account.Key,
                    Password = account.Password,
                },

                UserCredential = new WebServices.Track.WebAuthenticationCredential
                {
                    Key = account.AccountKey,
                    Password = account.AccountPassword,
                }
            };
        }

        /// <summary>
        /// Gets the SOAP ClientDetail used with Track web services given the FedEx account
        /// </summary>
        public static WebServices.Track.ClientDetail CreateTrackClientDetail(FedExAccountEntity fedExAccount)
        {
            return new WebServices.Track.ClientDetail
            {
                AccountNumber = fedExAccount.AccountNumber,
                MeterNumber   = fedExAccount.MeterNumber
            };
        }

        /// <summary>
        /// Determines whether the specified unexpected exception request type is retryable. We're trying to retry any exception
        /// that could reasonably be caused by an internet connectivity issue.
        /// </summary>
        public static bool IsOrdinalMatch(string unexpectedExceptionRequestType)
        {
            // "Security Exception" in our testing an iptables 'DROP' 443 from FedEx using a static IP
            // results in a SecurityException.Message="System.Security.SecurityException: Request for the permission of type 
            // 'System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, 
            // PublicKeyToken=b77a5c561934e089' failed."
            return unexpectedExceptionRequestType.Equals("System.IO.IOException", StringComparison.OrdinalIgnoreCase) ||
                   unexpectedExceptionRequestType.Equals("System.Security.SecurityException", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the SOAP ClientDetail used with UploadDocument web services given the FedEx account
        /// </summary>
        public static WebServices.UploadDocument.ClientDetail CreateUploadDocumentClientDetail(FedExAccountEntity fedExAccount)
        {
            return new WebServices.UploadDocument.ClientDetail
            {
                AccountNumber = fedExAccount.AccountNumber,
                MeterNumber = fedExAccount.MeterNumber
            };
        }

        /// <summary>
        /// Gets the SOAP WebAuthenticationDetail for usage with UploadDocument web services
        /// </summary>
        public static WebServices.UploadDocument.WebAuthenticationDetail CreateUploadDocumentAuthentication(FedExEndpointUrl account)
        {
            return new WebServices.UploadDocument.WebAuthenticationDetail
            {
                ParentCredential = new WebServices.UploadDocument.WebAuthenticationCredential
                {
                    Key = account.Key,
                    Password = account.Password,
                },
                UserCredential = new WebServices.UploadDocument.WebAuthenticationCredential
                {
                    Key = account.AccountKey,
                    Password = account.AccountPassword,
                }
            };
        }
    }
}
