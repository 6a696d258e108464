/*
 * Turns a FedEx freight shipment into a freight ProcessShipmentRequest. PrepareProcessRequest runs
 * a fixed chain over one request object. AddFedExFreightService checks the role, class and
 * packaging enums. PrepareFreightRequest creates the freight sections and clears the package-level
 * and express freight sections. ApplyPackages fills the freight detail, line items, address label
 * and special services, and FixClientDetail sets the paying party. Later steps read role, class
 * and packaging with .Value and depend on that first validation having passed. The account used
 * for billing and payment comes from the environment given to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.FedEx;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Builds up a ProcessShipmentRequest using data from a freight shipment
    /// </summary>
    public class FreightRequestManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Typed as FedExEnvironment but also used as an account repository through a cast in
        /// PrepareProcessRequest.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public FreightRequestManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Apply RenvaTia formatted data onto a ProcessShipmentRequest
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int uspsAccountId)
        {
            // The cast throws InvalidCastException if the environment does not implement
            // IAccountRepository<IFedExAccountEntity>. The same account feeds both the freight
            // billing address and the payor.
            IFedExAccountEntity account = ((IAccountRepository<IFedExAccountEntity>) settingsRepository).GetAccountForShipment(shipment);

            // The order matters. Validation comes first so the nullable enums are known to be set.
            // Preparation comes before ApplyPackages and FixClientDetail because those write into
            // sub-objects it creates. ApplyPackages is bound rather than mapped because
            // special-service lookup can fail.
            return AddFedExFreightService(request, shipment.FedEx)
                .Map(x => PrepareFreightRequest(x))
                .Bind(x => ApplyPackages(x, shipment.FedEx, account, uspsAccountId))
                .Map(x => FixClientDetail(x, shipment.FedEx, account));
        }

        /// <summary>
        /// Whether the shipment uses a freight service
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int uspsAccountId)
        {
            // Only the shipment's service decides whether this builder applies; the other inputs
            // are not consulted.
            return FedExRules.IsFreightServiceValue(shipment.FedEx.Service);
        }

        /// <summary>
        /// Apply the class, total handling units, packages, and special services to the request
        /// </summary>
        private Result2<ProcessShipmentRequest> ApplyPackages(ProcessShipmentRequest request, IFedExShipmentEntity shipment, IFedExAccountEntity account, int uspsAccountId)
        {
            RequestedShipment requestedShipment = request.RequestedShipment;

            // FedEx expects the count as a string, e.g. three packages give "3".
            requestedShipment.PackageCount = shipment.Packages.Count().ToString();

            // Appends to the array that PrepareFreightRequest ensured exists, keeping any document
            // types already requested.
            requestedShipment.ShippingDocumentSpecification.ShippingDocumentTypes = requestedShipment.ShippingDocumentSpecification.ShippingDocumentTypes
                .Append(RequestedShippingDocumentType.FREIGHT_ADDRESS_LABEL)
                .ToArray();
            // The freight address label is requested as a PNG on 4x6 paper stock, with
            // instructions included.
            requestedShipment.ShippingDocumentSpecification.GetOrCreate(x => x.FreightAddressLabelDetail).Format = new ShippingDocumentFormat
            {
                ImageType = ShippingDocumentImageType.PNG,
                ImageTypeSpecified = true,
                StockType = ShippingDocumentStockType.PAPER_4X6,
                StockTypeSpecified = true,
                ProvideInstructions = true,
                ProvideInstructionsSpecified = true
            };

            FreightShipmentRoleType? role = shipment.FreightRole.GetNullableValue<FreightShipmentRoleType>();
            FreightClassType? freightClass = shipment.FreightClass.GetNullableValue<FreightClassType>();
            // Collect terms are not validated earlier, so an invalid value stays null and is
            // simply left off the request.
            FreightCollectTermsType? freightCollectTerms = shipment.FreightCollectTerms.GetNullableValue<FreightCollectTermsType>();
            FreightShipmentDetail freightDetails = requestedShipment.FreightShipmentDetail;
            freightDetails.FedExFreightAccountNumber = account.AccountNumber;
            freightDetails.FedExFreightBillingContactAndAddress = new ContactAndAddress
            {
                Address = new Address
                {
                    StreetLines = new [] { account.Street1, account.Street2 },
                    City = account.City,
                    StateOrProvinceCode = account.StateProvCode,
                    PostalCode = account.PostalCode,
                    CountryCode = account.CountryCode
                }
            };
            // .Value is reachable only because AddFedExFreightService rejected a missing role. The
            // Specified flag must be set or the enum is not sent.
            freightDetails.Role = role.Value;
            freightDetails.RoleSpecified = true;
            if (freightCollectTerms.HasValue)
            {
                freightDetails.CollectTermsType = freightCollectTerms.Value;
                freightDetails.CollectTermsTypeSpecified = true;
            }

            // Copied as a string from the shipment field, whatever its value.
            freightDetails.TotalHandlingUnits = shipment.FreightTotalHandlinUnits.ToString();
            AddLineItems(shipment, freightClass, freightDetails);
            // Builds the freight services list from the bit flags. On success it applies them and
            // then returns the same request. If a flag has no FedEx counterpart, the error result
            // is returned instead.
            return SpecialServicesForFreight(shipment.FreightSpecialServices)
                .Do(x => SetSpecialServiceOptions(shipment, x, requestedShipment))
                .Map(x => request);
        }

        private static void SetSpecialServiceOptions(IFedExShipmentEntity shipment, IEnumerable<ShipmentSpecialServiceType> specialServiceTypes, RequestedShipment requestedShipment)
        {
            // An empty selection leaves the empty SpecialServiceTypes array from
            // PrepareFreightRequest in place.
            if (specialServiceTypes.IsEmpty())
            {
                return;
            }

            requestedShipment.SpecialServicesRequested.SpecialServiceTypes = specialServiceTypes.ToArray();

            // A guarantee detail is added only when the guarantee service is selected and a
            // guarantee type is chosen. Booked maps to GUARANTEED_DATE, and any other non-None
            // type maps to GUARANTEED_MORNING.
            if (specialServiceTypes.Contains(ShipmentSpecialServiceType.FREIGHT_GUARANTEE) &&
                shipment.FreightGuaranteeType != FedExFreightGuaranteeType.None)
            {
                requestedShipment.SpecialServicesRequested.FreightGuaranteeDetail = new FreightGuaranteeDetail
                {
                    Date = shipment.FreightGuaranteeDate,
                    DateSpecified = true,
                    Type = shipment.FreightGuaranteeType == FedExFreightGuaranteeType.Booked
                        ? FreightGuaranteeType.GUARANTEED_DATE
                        : FreightGuaranteeType.GUARANTEED_MORNING,
                    TypeSpecified = true
                };
            }
        }

        /// <summary>
        /// Creates one line item per package, in package order. All line items share the
        /// shipment-level freight class, while packaging, pieces, dimensions and weight come from
        /// each package.
        /// </summary>
        private static void AddLineItems(IFedExShipmentEntity shipment, FreightClassType? freightClass, FreightShipmentDetail freightDetails)
        {
            List<FreightShipmentLineItem> freightLineItems = new List<FreightShipmentLineItem>();
            int index = 1;
            foreach (IFedExPackageEntity packageEntity in shipment.Packages)
            {
                PhysicalPackagingType? freightPackaging = packageEntity.FreightPackaging.GetNullableValue<PhysicalPackagingType>();
                
                // With two packages the descriptions are "Item 1" and "Item 2". Dimensions are
                // sent as strings in inches, and the weight is cast to decimal in pounds.
                FreightShipmentLineItem lineItem = new FreightShipmentLineItem
                {
                    Description = $"Item {index}",
                    FreightClass = freightClass.Value,
                    FreightClassSpecified = true,
                    Dimensions = new Dimensions
                    {
                        Height = $"{packageEntity.DimsHeight}",
                        Length = $"{packageEntity.DimsLength}",
                        Width = $"{packageEntity.DimsWidth}",
                        Units = LinearUnits.IN
                    },
                    Packaging = freightPackaging.Value,
                    PackagingSpecified = true,
                    Pieces = $"{packageEntity.FreightPieces}",
                    Weight = new Weight
                    {
                        Value = (decimal) packageEntity.Weight,
                        Units = WeightUnits.LB
                    }
                };
                freightLineItems.Add(lineItem);
                index++;
            }

            // This replaces any existing line items rather than adding to them.
            freightDetails.LineItems = freightLineItems.ToArray();
        }

        /// <summary>
        /// Treats specialServices as a bit mask over FedExFreightSpecialServicesType. Each enum
        /// member whose bit is set is converted to the matching ShipmentSpecialServiceType. For
        /// example, if members with values 1 and 4 exist, a mask of 5 selects both and a mask of 0
        /// selects none. A member with no counterpart becomes an error, and Collapse merges the
        /// per-member results into one result for the list.
        /// </summary>
        private Result2<IEnumerable<ShipmentSpecialServiceType>> SpecialServicesForFreight(int specialServices) =>
            EnumDescriptions.GetEnumList<FedExFreightSpecialServicesType>()
                .Select(x => x.Value)
                .Where(x => (specialServices & (int) x) != 0)
                .Select(x => x.GetNullableValue<ShipmentSpecialServiceType>())
                .Select(x => x.Match(
                    y => ResultFactory.FromSuccess(y),
                    () => Result2<ShipmentSpecialServiceType>.FromError(new CarrierException("Unknown freight special service type."))))
                .Collapse();

        /// <summary>
        /// Makes the account the responsible payor. The contact name is first and last name joined
        /// by a space, so empty names give a single space.
        /// </summary>
        private ProcessShipmentRequest FixClientDetail(ProcessShipmentRequest request, IFedExShipmentEntity shipment, IFedExAccountEntity account)
        {
            Payment payment = request.RequestedShipment.ShippingChargesPayment;
            // Creates Payor and ResponsibleParty when absent, so existing payment data on the
            // request is reused and only these fields are overwritten.
            Party parentParty = payment.GetOrCreate(x => x.Payor).GetOrCreate(x => x.ResponsibleParty);
            parentParty.GetOrCreate(x => x.Contact).PersonName = string.Concat(account.FirstName, " ", account.LastName);
            parentParty.AccountNumber = account.AccountNumber;
            // The same address construction as the freight billing contact, so both describe the
            // account's address.
            parentParty.Address = new Address
            {
                StreetLines = new [] { account.Street1, account.Street2 },
                City = account.City,
                StateOrProvinceCode = account.StateProvCode,
                PostalCode = account.PostalCode,
                CountryCode = account.CountryCode
            };
            return request;
        }


        /// <summary>
        /// Returns an error for the first of role, class or packaging that does not map to its
        /// FedEx enum, in that order. A shipment with no packages passes the packaging check
        /// because All is true on an empty sequence.
        /// </summary>
        private static Result2<ProcessShipmentRequest> AddFedExFreightService(ProcessShipmentRequest request, IFedExShipmentEntity shipment)
        {
            // Fedex freight has nullable enums, and throws an error if we try to assign an empty value to them
            FreightShipmentRoleType? role = shipment.FreightRole.GetNullableValue<FreightShipmentRoleType>();
            if (!role.HasValue)
            {
                return Result2<ProcessShipmentRequest>.FromError(new FedExException("The freight role is not valid."));
            }

            FreightClassType? freightClass = shipment.FreightClass.GetNullableValue<FreightClassType>();
            if (!freightClass.HasValue)
            {
                return Result2<ProcessShipmentRequest>.FromError(new FedExException("The freight class is not valid."));
            }

            bool packagePackagingIsValid = shipment.Packages
                .All(x => x.FreightPackaging.GetNullableValue<PhysicalPackagingType>().HasValue);
            if (!packagePackagingIsValid)
            {
                return Result2<ProcessShipmentRequest>.FromError(new FedExException("The freight packaging type is not valid."));
            }

            return Result2<ProcessShipmentRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Make sure the parts of the request used for freight exist, and clear the parts that freight doesn't allow
        /// </summary>
        private ProcessShipmentRequest PrepareFreightRequest(ProcessShipmentRequest request)
        {
            // Every later step reads RequestedShipment and its sub-objects without null checks, so
            // they are created here when missing.
            RequestedShipment requestedShipment = request.GetOrCreate(x => x.RequestedShipment);

            requestedShipment.GetOrCreate(x => x.FreightShipmentDetail);
            requestedShipment.GetOrCreate(x => x.ShippingChargesPayment);
            // Creates empty arrays, so ApplyPackages can append the label type and
            // SetSpecialServiceOptions can return early without leaving a null.
            requestedShipment.GetOrCreate(x => x.ShippingDocumentSpecification).GetOrCreateEmpty(x => x.ShippingDocumentTypes);
            requestedShipment.GetOrCreate(x => x.SpecialServicesRequested).GetOrCreateEmpty(x => x.SpecialServiceTypes);

            // Freight is described through FreightShipmentDetail line items. Package line items
            // and express freight detail are cleared so they are not sent alongside it.
            requestedShipment.RequestedPackageLineItems = null;
            requestedShipment.ExpressFreightDetail = null;

            return request;
        }
    }
}
