/*
 * Adds per-package special services to a FedEx rate request: a signature option, a non-standard
 * container flag and an alcohol flag. PrepareRateRequest first makes sure the requested shipment
 * and its line item array exist. It then pairs each shipment package with the line item at the
 * same position, creating one where none exists. Each pair passes through
 * GetRequestedPackageLineItem. The FedExEnvironment supplies the account whose signature release
 * number goes into the signature detail. The manipulator is skipped when the options include
 * SkipAccount.
 */
using System;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Rate request manipulator for package special services
    /// </summary>
    public class SpecialServicesRateRequestManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Used only to fetch the shipment's account when a signature option other than service
        /// default is set.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public SpecialServicesRateRequestManipulator(FedExEnvironment settingsRepository) => this.settingsRepository = settingsRepository;

        /// <summary>
        /// Is this active?
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            !options.HasFlag(FedExRateRequestOptions.SkipAccount);

        /// <summary>
        /// Manipulate the rate request
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            // Must run before the Concat below, which reads RequestedShipment and its line item
            // array directly.
            AddRequestedPackages(request);

            // Padding the existing items with one null per package and zipping them with the
            // packages yields exactly one line item per package. With 1 existing item and 3
            // packages, the padded sequence has 4 entries and Zip stops at 3. The first package
            // reuses the existing item and the other two get new ones. Existing items beyond the
            // package count are dropped.
            request.RequestedShipment.RequestedPackageLineItems =
                request.RequestedShipment.RequestedPackageLineItems.Concat(Enumerable.Repeat<RequestedPackageLineItem>(null, shipment.FedEx.Packages.Count()))
                    .Zip(shipment.FedEx.Packages, (r, p) => Tuple.Create(p, r))
                    .Select(t => GetRequestedPackageLineItem(shipment, t.Item1, t.Item2 ?? CreateRequestedPackageLineItem())).ToArray();

            return request;
        }

        private RequestedPackageLineItem CreateRequestedPackageLineItem() => new RequestedPackageLineItem();

        /// <summary>
        /// Create the package line items
        /// </summary>
        private RequestedPackageLineItem GetRequestedPackageLineItem(IShipmentEntity shipment, IFedExPackageEntity package, RequestedPackageLineItem lineItem)
        {
            // Services already on the line item are kept and added to.
            var packageSpecialServices = lineItem.GetOrCreate(x => x.SpecialServicesRequested);
            var signatureOption = (FedExSignatureOption) shipment.FedEx.Signature;
            if (signatureOption == FedExSignatureOption.None)
            {
                // The check covers every package in the shipment, not just this one, so it throws
                // while the first line item is being built.
                if (shipment.FedEx.Packages.Any(p => p.DeclaredValue > 500M))
                {
                    throw new FedExException(
                        "Declared values greater than $500 are not allowed for Direct or Indirect signatures.");
                }
            }

            var packageSpecialServiceTypes = packageSpecialServices.GetOrCreateEmpty(x => x.SpecialServiceTypes);

            // Service default adds neither a signature detail nor the SIGNATURE_OPTION type; every
            // other value, None included, sends an explicit option type.
            if (signatureOption != FedExSignatureOption.ServiceDefault)
            {
                var account = settingsRepository.GetAccountForShipment(shipment);
                packageSpecialServices.SignatureOptionDetail = new SignatureOptionDetail
                {
                    OptionType = GetSignatureOptionType(signatureOption),
                    OptionTypeSpecified = true,
                    SignatureReleaseNumber = account.SignatureRelease
                };

                // Append returns a new sequence, so the result is reassigned; the list reaches the
                // line item only at the final assignment below.
                packageSpecialServiceTypes = Selteza.Shared.Collections.EnumerableExtensions.Append(packageSpecialServiceTypes, PackageSpecialServiceType.SIGNATURE_OPTION).ToArray();
            }

            var serviceType = (FedExServiceType) shipment.FedEx.Service;
            if (shipment.FedEx.NonStandardContainer)
            {
                // The non-standard container flag counts only for First Overnight and Priority
                // Overnight; for any other service it adds nothing.
                if (serviceType == FedExServiceType.FirstOverNight ||
                    serviceType == FedExServiceType.PriorityOvernight)
                {
                    packageSpecialServiceTypes = Selteza.Shared.Collections.EnumerableExtensions.Append(packageSpecialServiceTypes, PackageSpecialServiceType.NON_STANDARD_CONTAINER).ToArray();
                }
            }

            // Alcohol is read from the package, while the signature and container settings come
            // from the shipment.
            if (package.ContainsAlcohol)
            {
                packageSpecialServiceTypes = Selteza.Shared.Collections.EnumerableExtensions.Append(packageSpecialServiceTypes, PackageSpecialServiceType.ALCOHOL).ToArray();
            }

            packageSpecialServices.SpecialServiceTypes = packageSpecialServiceTypes.ToArray();

            return lineItem;
        }

        /// <summary>
        /// Get the signature option type
        /// </summary>
        private static SignatureOptionType GetSignatureOptionType(FedExSignatureOption signatureType)
        {
            switch (signatureType)
            {
                case FedExSignatureOption.Adult:
                    return SignatureOptionType.ADULT;
                case FedExSignatureOption.Direct:
                    return SignatureOptionType.DIRECT;
                case FedExSignatureOption.Indirect:
                    return SignatureOptionType.INDIRECT;
                case FedExSignatureOption.None:
                    return SignatureOptionType.NO_SIGNATURE_REQUIRED;
                // Any value not listed, ServiceDefault included, maps to SERVICE_DEFAULT.
                default:
                    return SignatureOptionType.SERVICE_DEFAULT;
            }
        }

        /// <summary>
        /// Setup the requested package line items after we know how many there are
        /// </summary>
        private static void AddRequestedPackages(RateRequest request)
        {
            // Called so PrepareRateRequest can read RequestedShipment and its line item array
            // without null checks.
            RequestedShipment requestedShipment = request.GetOrCreate(x => x.RequestedShipment);
            requestedShipment.GetOrCreateEmpty(x => x.RequestedPackageLineItems);
        }
    }
}
