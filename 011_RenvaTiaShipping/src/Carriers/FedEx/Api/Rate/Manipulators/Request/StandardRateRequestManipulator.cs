/*
 * Fills the base per-package fields of a FedEx rate request: package count, sequence numbers,
 * weight, insured value and, for custom packaging, dimensions. PrepareRateRequest ensures the
 * shipment and line item array exist and sets the package count. It then pairs each package with
 * the line item at its position, creating missing ones, and fills each through
 * GetRequestedPackageLineItem. The FedExEnvironment account lookup is handed to the currency code
 * helper as a callback. The manipulator is skipped when the options include SkipAccount.
 */
using System;
using System.Globalization;
using System.Linq;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Rate request manipulator for the standard package details
    /// </summary>
    public class StandardRateRequestManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Supplies, through a callback, the account used to choose the insured value currency.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public StandardRateRequestManipulator(FedExEnvironment settingsRepository) => this.settingsRepository = settingsRepository;

        /// <summary>
        /// Is the manipulator active?
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            !options.HasFlag(FedExRateRequestOptions.SkipAccount);

        /// <summary>
        /// Configure the rate request
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            // Has to run before the reads of RequestedShipment below, which would otherwise fail
            // on a request that lacks it.
            AddRequestedPackages(request);

            int packageCount = shipment.FedEx.Packages.Count();
            // PackageCount is a string in this request model; 3 packages become "3".
            request.RequestedShipment.PackageCount = packageCount.ToString();

            // Pads existing items with nulls and zips them with the packages, giving one line item
            // per package with existing ones reused by position; the Select index becomes the
            // sequence number.
            request.RequestedShipment.RequestedPackageLineItems =
                request.RequestedShipment.RequestedPackageLineItems.Concat(Enumerable.Repeat<RequestedPackageLineItem>(null, packageCount))
                    .Zip(shipment.FedEx.Packages, (r, p) => Tuple.Create(p, r))
                    .Select((t, i) => GetRequestedPackageLineItem(shipment, t.Item1, t.Item2 ?? CreateRequestedPackageLineItem(), i)).ToArray();

            return request;
        }

        private RequestedPackageLineItem CreateRequestedPackageLineItem() => new RequestedPackageLineItem();

        private RequestedPackageLineItem GetRequestedPackageLineItem(IShipmentEntity shipment, IFedExPackageEntity package, RequestedPackageLineItem lineItem, int index)
        {
            // Sequence numbers are 1-based: the package at index 0 gets "1".
            lineItem.SequenceNumber = (index + 1).ToString();
            // Each line item stands for exactly one package.
            lineItem.GroupPackageCount = 1.ToString();
            decimal packageWeight = FedExRules.GetTotalPackageWeight(package);
            // A zero or negative total weight is replaced with 0.1, so the request always carries
            // a positive weight.
            packageWeight = packageWeight > 0 ? packageWeight : 0.1M;
            lineItem.Weight = GetPackageWeight(shipment, packageWeight);
            // The declared value is sent as the insured amount for every package, including a
            // value of zero.
            lineItem.InsuredValue = GetPackageInsuranceValue(shipment, package);
            // Dimensions are set only for custom packaging; for other packaging types the line
            // item's Dimensions are left untouched.
            if (shipment.FedEx.PackagingType == (int) FedExPackagingType.Custom)
            {
                lineItem.Dimensions = CreateDimensions(shipment, package);
            }

            return lineItem;
        }

        /// <summary>
        /// Currency comes from FedExEndpointUrl, which receives the account lookup as a callback
        /// rather than a resolved account.
        /// </summary>
        private Money GetPackageInsuranceValue(IShipmentEntity shipment, IFedExPackageEntity package) =>
            new Money
            {
                Amount = package.DeclaredValue,
                AmountSpecified = true,
                Currency = FedExEndpointUrl.GetCurrencyCode(shipment, () => settingsRepository.GetAccountForShipment(shipment))
            };

        /// <summary>
        /// Units come from the shipment setting, so every package in a shipment shares them.
        /// </summary>
        private Weight GetPackageWeight(IShipmentEntity shipment, decimal value) =>
            new Weight
            {
                Units = GetWeightUnits(shipment),
                UnitsSpecified = true,
                Value = value,
                ValueSpecified = true
            };

        /// <summary>
        /// Get the dimensions of a package
        /// </summary>
        public Dimensions CreateDimensions(IShipmentEntity shipment, IFedExPackageEntity package) =>
            new Dimensions
            {
                Units = GetLinearUnits(shipment),
                UnitsSpecified = true,
                Length = Math.Round(package.DimsLength, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture),
                Height = Math.Round(package.DimsHeight, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture),
                Width = Math.Round(package.DimsWidth, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture)
            };

        /// <summary>
        /// Add per package parameters to rate request
        /// </summary>
        private void AddRequestedPackages(RateRequest request)
        {
            // Called so PrepareRateRequest can set PackageCount and concatenate line items without
            // null checks.
            RequestedShipment requestedShipment = request.GetOrCreate(x => x.RequestedShipment);
            requestedShipment.GetOrCreateEmpty(x => x.RequestedPackageLineItems);
        }

        /// <summary>
        /// Get the weight units of the shipment
        /// </summary>
        private WeightUnits GetWeightUnits(IShipmentEntity shipment) =>
            shipment.FedEx.WeightUnitType != 2 ? WeightUnits.LB : WeightUnits.KG;

        /// <summary>
        /// Get the linear units of the shipment
        /// </summary>
        private LinearUnits GetLinearUnits(IShipmentEntity shipment) =>
            shipment.FedEx.LinearUnitType != 1 ? LinearUnits.IN : LinearUnits.CM;
    }
}
