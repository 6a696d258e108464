using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Response;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Address = RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.Address;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Manipulator for setting the COD in the ship request
    /// </summary>
    public class CodManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public CodManipulator(FedExEnvironment settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Do we use this manipulator for manipulating the given request?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex) =>
            shipment.FedEx.CodEnabled;

        /// <summary>
        /// Execute the request manipulator
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            EnsureRequestedShipmentExists(request);

            return GetCodDetail(shipment, packageIndex)
                .Map(c => SetCodDetail(c, shipment, request));
        }

        /// <summary>
        /// Get the cod detail
        /// </summary>
        private Result2<CodDetail> GetCodDetail(IShipmentEntity shipment, int packageIndex)
        {
            return GetCodPaymentType((FedExCodPaymentType) shipment.FedEx.CodPaymentType)
                .Map(t => new CodDetail { CollectionType = t })
                .Map(c => AddChargeDetails(shipment, packageIndex, c));
        }

        /// <summary>
        /// Add charges details for the cod
        /// </summary>
        private CodDetail AddChargeDetails(IShipmentEntity shipment, int packageIndex, CodDetail currentCod)
        {
            if (shipment.FedEx.CodAddFreight)
            {
                RateTypeBasisType rateType = settings.IsFedExSmartPostEnabled() ?
                    RateTypeBasisType.LIST : RateTypeBasisType.ACCOUNT;

                currentCod.AddTransportationChargesDetail = new CodAddTransportationChargesDetail
                {
                    ChargeBasis = (CodAddTransportationChargeBasisType) shipment.FedEx.CodChargeBasis,
                    ChargeBasisSpecified = true,
                    RateTypeBasis = rateType,
                    RateTypeBasisSpecified = true,
                    ChargeBasisLevel = ChargeBasisLevelType.CURRENT_PACKAGE, // Only current level support for now
                    ChargeBasisLevelSpecified = true
                };
            }

            currentCod.CodRecipient = new Party();
            currentCod.CodRecipient.Address = shipment.FedEx.CodPerson.AsApiAddress<Address>();
            currentCod.CodRecipient.Contact = shipment.FedEx.CodPerson.AsApiContact<Contact>();
            if (!string.IsNullOrEmpty(shipment.FedEx.CodAccountNumber))
            {
                currentCod.CodRecipient.AccountNumber = shipment.FedEx.CodAccountNumber;
            }
            if (!string.IsNullOrEmpty(shipment.FedEx.CodTIN))
            {
                currentCod.CodRecipient.Tins = new[] {new TaxpayerIdentification {Number = shipment.FedEx.CodTIN, TinType = TinType.COMPANY}};
            }

            // If its a multiweight shipment and its the last package its the return tracking number
            if (shipment.FedEx.Packages.Count() > 1 && packageIndex == shipment.FedEx.Packages.Count() - 1 &&
                !string.IsNullOrEmpty(shipment.FedEx.CodTrackingNumber))
            {
                currentCod.ReturnTrackingId = new TrackingId();
                currentCod.ReturnTrackingId.TrackingNumber = shipment.FedEx.CodTrackingNumber;
                currentCod.ReturnTrackingId.FormId = shipment.FedEx.CodTrackingFormID;
            }

            // Always set to none for now since we will be printing the return labels in RenvaTia
            currentCod.ReferenceIndicator = CodReturnReferenceIndicatorType.NONE;

            // Always set to not residential for both system cod
            currentCod.CodRecipient.Address.Residential = false;

            return currentCod;
        }

        /// <summary>
        /// Set the cod detail on the request
        /// </summary>
        private ProcessShipmentRequest SetCodDetail(CodDetail codDetail, IShipmentEntity shipment, ProcessShipmentRequest request)
        {
            string currency = EnumDescriptions.GetApiValue(CarrierShipmentType.GetCurrencyType(ShipmentCountryResolver.GetOriginCountryCode(shipment)));

            return SetCodDetailForService(request, shipment, codDetail, currency);
        }

        /// <summary>
        /// Set the cod detail for the current service type
        /// </summary>
        private ProcessShipmentRequest SetCodDetailForService(ProcessShipmentRequest request, IShipmentEntity shipment, CodDetail codDetail, string currency)
        {
            if (FedExServiceRules.IsFedExSmartPostService((FedExServiceType) shipment.FedEx.Service))
            {
                SetCodDetailForSmartPost(request, shipment, codDetail, currency);
            }
            else
            {
                SetCodDetailForFedExServices(request, shipment, codDetail, currency);
            }

            return request;
        }

        /// <summary>
        /// Set the cod detail for all FedEx services
        /// </summary>
        private void SetCodDetailForFedExServices(ProcessShipmentRequest request, IShipmentEntity shipment, CodDetail codDetail, string currency)
        {
            request.RequestedShipment.GetOrCreate(r => r.SpecialServicesRequested)
                .EnsureExists(s => s.SpecialServiceTypes);

            codDetail.CodCollectionAmount = new Money
            {
                Currency = currency,
                Amount = shipment.FedEx.CodAmount
            };

            request.RequestedShipment.SpecialServicesRequested.CodDetail = codDetail;

            request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes
                .Push(ShipmentSpecialServiceType.COD)
                .ToArray();
        }

        /// <summary>
        /// Set the cod detail for Smart Post
        /// </summary>
        private void SetCodDetailForSmartPost(IFedExNativeShipmentRequest request, IShipmentEntity shipment, CodDetail codDetail, string currency)
        {
            RequestedPackageLineItem requestedPackageLineItem = request.RequestedShipment.RequestedPackageLineItems.First();

            if (requestedPackageLineItem.SpecialServicesRequested == null)
            {
                requestedPackageLineItem.SpecialServicesRequested = new PackageSpecialServicesRequested();
            }
            if (requestedPackageLineItem.SpecialServicesRequested.CodDetail == null)
            {
                requestedPackageLineItem.SpecialServicesRequested.CodDetail = new CodDetail();
            }
            if (requestedPackageLineItem.SpecialServicesRequested.SpecialServiceTypes == null)
            {
                requestedPackageLineItem.SpecialServicesRequested.SpecialServiceTypes = new PackageSpecialServiceType[0];
            }

            // NOTE: As of 3.27.2013 FedEx doesn't give you the option to enter the amount per package
            // instead they only return the amount for the package with the highest shipping cost. With
            // the way renvatia is setup we have to set the cod amount and type for each package. So if you
            // do a 3 piece shipment with cod of $100.00, then each package will have the cod set at $33.33.
            // This isn't completly accurate but best that we can do right now.
            decimal amount = shipment.FedEx.CodAmount/shipment.FedEx.Packages.Count();
            codDetail.CodCollectionAmount = new Money { Amount = amount, Currency = currency };

            request.RequestedShipment.RequestedPackageLineItems.First().SpecialServicesRequested.CodDetail = codDetail;

            List<PackageSpecialServiceType> currentSpecialServices = new List<PackageSpecialServiceType>(
                request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.SpecialServiceTypes);

            currentSpecialServices.Add(PackageSpecialServiceType.COD);

            request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.SpecialServiceTypes = currentSpecialServices.ToArray();
        }

        /// <summary>
        /// Ensure that the requested shipment and its package line items exist
        /// </summary>
        private void EnsureRequestedShipmentExists(ProcessShipmentRequest request)
        {
            request.GetOrCreate(r => r.RequestedShipment)
                .EnsureAtLeastOne(s => s.RequestedPackageLineItems);
        }

        /// <summary>
        /// Convert the RenvaTia cod type to FedEx type
        /// </summary>
        private Result2<CodCollectionType> GetCodPaymentType(FedExCodPaymentType codPaymentType)
        {
            switch (codPaymentType)
            {
                case FedExCodPaymentType.Any:
                    return Result2<CodCollectionType>.FromSuccess(CodCollectionType.ANY);
                case FedExCodPaymentType.Check:
                    return Result2<CodCollectionType>.FromSuccess(CodCollectionType.GUARANTEED_FUNDS);
                case FedExCodPaymentType.Cash:
                    return Result2<CodCollectionType>.FromSuccess(CodCollectionType.CASH);
            }

            return Result2<CodCollectionType>.FromError(new InvalidOperationException($"Invliad COD payment type {codPaymentType}"));
        }
    }
}
