using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Base implementation for creating dalvavel requests.
    /// </summary>
    public abstract class ShipmentRequestBuilder : IDalvaVelRequestBuilder
    {
        private readonly IDalvaVelRequestFactory labelRequestFactory;
        private readonly ShipmentAdapterFactory shippingManager;
        protected bool isPurchasingLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        protected ShipmentRequestBuilder(IDalvaVelRequestFactory labelRequestFactory, ShipmentAdapterFactory shippingManager)
        {
            this.labelRequestFactory = labelRequestFactory;
            this.shippingManager = shippingManager;
        }

        /// <summary>
        /// Prepares a label request to use the shipment Id as the purchase label source
        /// </summary>
        public PurchaseLabelWithoutShipmentRequest BuildPurchaseWithoutShipmentRequest(ShipmentEntity shipment)
        {
            return labelRequestFactory.CreatePurchaseWithoutShipmentRequest(shipment);
        }

        /// <summary>
        /// Prepares a label request to use the shipment Id as the purchase label source
        /// </summary>
        public virtual PurchaseLabelRequest BuildPurchaseRequest(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            ValidateShipment(shipment);

            string serviceCode = GetServiceCode(shipment);

            List<CarrierServiceOption> packageAdapters = GetPackageAdapters(shipment);

            PurchaseLabelRequest purchaseLabelRequest = labelRequestFactory.CreatePurchaseRequest(shipment, packageAdapters, serviceCode, GetPackageType, ApplyServiceToPackage);
            purchaseLabelRequest.Shipment.CarrierId = GetCarrierId(shipment);
            isPurchasingLabel = true;
            purchaseLabelRequest.Shipment.AdvancedOptions = GetAdvancedOptions(shipment);
            purchaseLabelRequest.ValidateAddress = PurchaseLabelRequest.ValidateAddressEnum.NoValidation;

            if (shippingManager.GetShipmentTypeDetailsByCode(shipment.ShipmentTypeCode).IsCustomsRequired(shipment))
            {
                List<TaxIdentifier> taxIdentifiers = GetTaxIdentifiers(shipment);
                if (taxIdentifiers != null && taxIdentifiers.Count > 0)
                {
                    if (taxIdentifiers.Any(identifier => string.IsNullOrWhiteSpace(identifier.Value) || identifier.Value == string.Empty))
                    {
                        throw new ShippingException("Invalid tax identifiers.");
                    }

                    purchaseLabelRequest.Shipment.TaxIdentifiers = taxIdentifiers;
                }

                purchaseLabelRequest.Shipment.Customs = GetInternationalOptions(shipment);
            }

            if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                purchaseLabelRequest.Shipment.InsuranceProvider = Shipment.InsuranceProviderEnum.DalvaVelInsurance;
            }

            if (purchaseLabelRequest.Shipment.Packages.Any() && shipment.ShipmentTypeCode == ShipmentTypeCode.DhlEcommerce)
            {
                purchaseLabelRequest.Shipment.Packages.First().LabelMessages.Reference1 = shipment.DhlEcommerce.Reference1;
            }

            return purchaseLabelRequest;
        }

        /// <summary>
        /// Prepares a return label request to use the shipment Id as the purchase label source
        /// </summary>
        public virtual PurchaseLabelRequest CreateReturnLabelRequest(ShipmentEntity shipment)
        {
            PurchaseLabelRequest request = BuildPurchaseRequest(shipment);
            request.IsReturnLabel = true;
            return request;
        }

        /// <summary>
        /// Make the rate request
        /// </summary>
        public virtual RateShipmentRequest BuildRateRequest(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            ValidateShipment(shipment);

            ShipmentType2 shipmentTypeManager = shippingManager.GetShipmentTypeDetailsByCode(shipment.ShipmentTypeCode);

            if (shipmentTypeManager.SupportsGetRates)
            {
                RateShipmentRequest rateShipmentRequest = labelRequestFactory.CreateRateRequest(shipment);
                List<CarrierServiceOption> packages = GetPackageAdapters(shipment);

                rateShipmentRequest.RateOptions = new RateRequest
                {
                    CarrierIds = new List<string> { GetCarrierId(shipment) }
                };

                string packageType = GetPackageType(packages.FirstOrDefault());
                if (packageType != null)
                {
                    rateShipmentRequest.RateOptions.PackageTypes = new List<string> { packageType };
                }

                isPurchasingLabel = false;
                rateShipmentRequest.Shipment.AdvancedOptions = GetAdvancedOptions(shipment);

                if (shipmentTypeManager.IsCustomsRequired(shipment))
                {
                    rateShipmentRequest.Shipment.Customs = GetInternationalOptions(shipment);
                }

                rateShipmentRequest.Shipment.Packages = labelRequestFactory.CreatePackages(packages, ApplyServiceToPackage);

                if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.RenvaTia)
                {
                    rateShipmentRequest.Shipment.InsuranceProvider = AddressValidatingShipment.InsuranceProviderEnum.DalvaVelInsurance;
                }

                if (rateShipmentRequest.Shipment.Packages.Any() && shipment.ShipmentTypeCode == ShipmentTypeCode.DhlEcommerce)
                {
                    rateShipmentRequest.Shipment.Packages.First().LabelMessages.Reference1 = shipment.DhlEcommerce.Reference1;
                }

                rateShipmentRequest.Shipment.Items = GetShipmentItems(shipment);

                return rateShipmentRequest;
            }

            return new RateShipmentRequest();
        }

        /// <summary>
        /// Gets the carrier specific package type for a given package
        /// </summary>
        protected virtual string GetPackageType(CarrierServiceOption package)
        {
            return null;
        }

        /// <summary>
        /// Method used to set package data related to a specific carrier and overridden in child classes
        /// </summary>
        protected virtual void ApplyServiceToPackage(ShipmentPackage dalvaVelPackage, CarrierServiceOption package)
        {
        }

        /// <summary>
        /// Get the DalvaVel Tax Identifiers for the given shipment
        /// </summary>
        protected abstract List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment);

        /// <summary>
        /// Get the customs inforamtion specific to the shipment passed in.
        /// </summary>
        protected abstract InternationalOptions GetInternationalOptions(ShipmentEntity shipment);

        /// <summary>
        /// Get the advanced options for the shipment
        /// </summary>
        protected abstract AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment);

        /// <summary>
        /// Get the carrier id for the shipment
        /// </summary>
        protected abstract string GetCarrierId(ShipmentEntity shipment);

        /// <summary>
        /// Get the service code for the shipment
        /// </summary>
        protected abstract string GetServiceCode(ShipmentEntity shipment);

        /// <summary>
        /// Get the shipment items for the shipment
        /// </summary>
        protected virtual List<ShipmentItem> GetShipmentItems(ShipmentEntity shipment)
        {
            return new List<ShipmentItem>();
        }

        /// <summary>
        /// Validates the shipment before a request is built
        /// </summary>
        protected abstract void ValidateShipment(ShipmentEntity shipment);

        /// <summary>
        /// Gets the package adapters.
        /// </summary>
        private List<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment) => shippingManager.GetShipmentTypeDetailsByCode(shipment.ShipmentTypeCode)
                                                                                            .GetPackageAdapters(shipment, 0)
                                                                                            .ToList();
    }
}
