using System;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

// ReSharper disable once CheckNamespace
namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.International
{
    /// <summary>
    /// A Manipulator for handling controlled export licenses
    /// </summary>
    public class ControlledExportManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Applies the controlled export license type if that field is filled in.
        /// </summary>
        /// <param name="entity">ShipmentEntity to retrieve data from.</param>
        /// <param name="request">FedExEnvelope to place requests and retrieve data into.</param>
        /// <param name="packageIndex">Not used but required to match the modifier signature</param>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity entity, ProcessShipmentRequest request, int packageIndex)
        {
            AddControlledExportDetailsType(request);

            var fedExEntity = entity.FedEx;

            AddControlledExportSpecialService(request);

            return MapControlledExportType((FedExIntlExportDetailType) fedExEntity.IntlExportDetailType)
                .Map(type => ApplyControlledExportLicenseType(request, fedExEntity, type));
        }

        /// <summary>
        /// Gets a value indicating whether controlled export license details should be added.
        /// </summary>
        /// <param name="shipment">Shipment data to determine decision by.</param>
        /// <param name="packageIndex">index of the current package (shipment) for which to create a request. Required to match the modifier signature.</param>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex) =>
            shipment.FedEx.IntlExportDetailType != (int) FedExIntlExportDetailType.NotApplicable;

        /// <summary>
        /// Applies the control export license/permit type. Assumes the request has control export data structures
        /// added to it already.
        /// </summary>
        private ProcessShipmentRequest ApplyControlledExportLicenseType(ProcessShipmentRequest request, IFedExShipmentEntity entity, InternationalControlledExportType exportType)
        {
            var exportDetail = request.RequestedShipment.SpecialServicesRequested.InternationalControlledExportDetail;

            exportDetail.Type = exportType;
            exportDetail.ForeignTradeZoneCode = entity.IntlExportDetailForeignTradeZoneCode;
            exportDetail.EntryNumber = entity.IntlExportDetailEntryNumber;
            exportDetail.LicenseOrPermitNumber = entity.IntlExportDetailLicenseOrPermitNumber;

            if (entity.IntlExportDetailLicenseOrPermitExpirationDate.HasValue)
            {
                exportDetail.LicenseOrPermitExpirationDate = entity.IntlExportDetailLicenseOrPermitExpirationDate.Value;
                exportDetail.LicenseOrPermitExpirationDateSpecified = true;
            }
            else
            {
                exportDetail.LicenseOrPermitExpirationDateSpecified = false;
            }

            return request;
        }

        /// <summary>
        /// Adds INTERNATIONAL_CONTROLLED_EXPORT_SERVICE as a special service requested.
        /// </summary>
        private static void AddControlledExportSpecialService(IFedExNativeShipmentRequest request)
        {
            var specialServicesRequested = request.RequestedShipment.SpecialServicesRequested;
            specialServicesRequested.SpecialServiceTypes = specialServicesRequested.SpecialServiceTypes
                .Union(new[] { ShipmentSpecialServiceType.INTERNATIONAL_CONTROLLED_EXPORT_SERVICE })
                .ToArray();
        }

        /// <summary>
        /// Ensures that the nodes needed to apply the controlled export license/permit types exist.
        /// </summary>
        /// <param name="request">FedEx request data.</param>
        private static void AddControlledExportDetailsType(ProcessShipmentRequest request)
        {
            ShipmentSpecialServicesRequested specialServicesRequested = request
                .GetOrCreate(x => x.RequestedShipment)
                .GetOrCreate(x => x.SpecialServicesRequested);

            specialServicesRequested.GetOrCreateEmpty(x => x.SpecialServiceTypes);
            specialServicesRequested.GetOrCreate(x => x.InternationalControlledExportDetail);
        }

        /// <summary>
        /// Returns the FedEx control export license type for the Renvatia FedEx type.
        /// </summary>
        /// <param name="controlledType">A Renvatia FedEx specific controlled export license type.</param>
        /// (the enum values are wrapped by ResultFactory.FromSuccess)
        public static Result2<InternationalControlledExportType> MapControlledExportType(FedExIntlExportDetailType controlledType)
        {
            switch (controlledType)
            {
                case FedExIntlExportDetailType.DEA036:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DEA_036);

                case FedExIntlExportDetailType.DEA236:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DEA_236);

                case FedExIntlExportDetailType.DEA486:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DEA_486);

                case FedExIntlExportDetailType.DSP05:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_05);

                case FedExIntlExportDetailType.DSP61:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_61);

                case FedExIntlExportDetailType.DSP73:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_73);

                case FedExIntlExportDetailType.DSP85:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_85);

                case FedExIntlExportDetailType.DSP94:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_94);

                case FedExIntlExportDetailType.DSPLicenseAgreement:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.DSP_LICENSE_AGREEMENT);

                case FedExIntlExportDetailType.FromForeignTradeZone:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.FROM_FOREIGN_TRADE_ZONE);

                case FedExIntlExportDetailType.WarehouseWithdrawal:
                    return ResultFactory.FromSuccess(InternationalControlledExportType.WAREHOUSE_WITHDRAWAL);

                default:
                    return ResultFactory.FromError<InternationalControlledExportType>(
                        new InvalidOperationException($"Unhandled FedEx Controlled Export Type: {controlledType}"));
            }
        }
    }
}
