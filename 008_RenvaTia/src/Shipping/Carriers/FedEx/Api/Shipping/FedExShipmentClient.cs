using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Processes a shipment's packages through the FedEx ship web service, one request a package: the shipment and that
    /// package (the packages after the first under the master tracking id of the first), then the ship request builders
    /// that apply to the package
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExShipmentClient : FedExShippingClient
    {
        private readonly IEnumerable<IFedExShipmentRequestBuilder> requestBuilders;
        private readonly IFedExWebServiceClient webClient;
        private readonly Func<ShipmentEntity, ProcessShipmentReply, FedExShipmentPackage> createPackage;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentClient(IEnumerable<IFedExShipmentRequestBuilder> requestBuilders, IFedExWebServiceClient webClient,
            Func<ShipmentEntity, ProcessShipmentReply, FedExShipmentPackage> createPackage)
        {
            this.requestBuilders = requestBuilders;
            this.webClient = webClient;
            this.createPackage = createPackage;
        }

        /// <summary>
        /// Process the package at the index: the package FedEx processed, its reply applied to the shipment
        /// </summary>
        public ServiceResult<Result2<IFedExShipmentPackage>> GetPackages(ShipmentEntity shipmentEntity, int packageIndex)
        {
            ServiceResult<Result2<IFedExShipmentPackage>> result = new ServiceResult<Result2<IFedExShipmentPackage>>(string.Empty);

            Result2<ProcessShipmentRequest> request = requestBuilders
                .Where(x => x.CanProcessPackage(shipmentEntity, packageIndex))
                .Aggregate(ResultFactory.Success(CreateRequest(shipmentEntity, packageIndex)),
                    (current, builder) => current.Bind(x => builder.PrepareProcessRequest(shipmentEntity, x, packageIndex)));

            result.SetValue(request.Bind(x =>
            {
                ServiceResult<Result2<ProcessShipmentReply>> reply = webClient.ProcessShipment(x);
                reply.CopyMessagesTo(result);

                return reply.Value.Bind(r => createPackage(shipmentEntity, r).ProcessNext(x));
            }));

            return result;
        }

        /// <summary>
        /// The request of the package: the ship date, service, packaging, shipper and recipient, the label format, and the
        /// package of the shipment it is
        /// </summary>
        private static ProcessShipmentRequest CreateRequest(ShipmentEntity shipment, int packageIndex)
        {
            FedExShipmentEntity fedEx = shipment.FedEx;

            return new ProcessShipmentRequest
            {
                RequestedShipment = new RequestedShipment
                {
                    ShipTimestamp = shipment.ShipDate,
                    DropoffType = FedExRequestFactory2.ToDropoffType((FedExDropoffType) fedEx.DropoffType),
                    DropoffTypeSpecified = true,
                    ServiceType = FedExRequestFactory2.ToServiceType((FedExServiceType) fedEx.Service),
                    ServiceTypeSpecified = true,
                    PackagingType = FedExRequestFactory2.ToPackagingType((FedExPackagingType) fedEx.PackagingType),
                    PackagingTypeSpecified = true,
                    Shipper = CreateParty(shipment.OriginPerson),
                    Recipient = CreateParty(shipment.ShipPerson),
                    LabelSpecification = new LabelSpecification
                    {
                        LabelFormatType = LabelFormatType.COMMON2D,
                        ImageType = GetImageType((ThermalLanguage) fedEx.RequestedLabelFormat),
                        ImageTypeSpecified = true
                    },
                    MasterTrackingId = packageIndex == 0 ? null : new TrackingId { FormId = fedEx.MasterFormID, TrackingNumber = shipment.TrackingNumber },
                    PackageCount = fedEx.Packages.Count.ToString(CultureInfo.InvariantCulture),
                    RequestedPackageLineItems = new[] { CreateLineItem(fedEx, packageIndex) }
                }
            };
        }

        /// <summary>
        /// The shipper or recipient: the person's contact and address
        /// </summary>
        private static Party CreateParty(AddressEntity person) => new Party
        {
            Contact = FedExRequestFactory2.CreateContact<Contact>(person),
            Address = FedExRequestFactory2.CreateAddress<Address>(person)
        };

        /// <summary>
        /// The image FedEx makes the label as: the thermal language asked for, else a PDF
        /// </summary>
        private static ShippingDocumentImageType GetImageType(ThermalLanguage labelFormat)
        {
            switch (labelFormat)
            {
                case ThermalLanguage.EPL:
                    return ShippingDocumentImageType.EPL2;
                case ThermalLanguage.ZPL:
                    return ShippingDocumentImageType.ZPLII;
                default:
                    return ShippingDocumentImageType.PDF;
            }
        }

        /// <summary>
        /// The package at the index: its sequence number, weight and, in the shipper's own packaging, its dimensions
        /// </summary>
        private static RequestedPackageLineItem CreateLineItem(FedExShipmentEntity fedEx, int packageIndex)
        {
            FedExPackageEntity package = fedEx.Packages[packageIndex];

            return new RequestedPackageLineItem
            {
                SequenceNumber = (packageIndex + 1).ToString(CultureInfo.InvariantCulture),
                Weight = new Weight
                {
                    Units = fedEx.WeightUnitType == 2 ? WeightUnits.KG : WeightUnits.LB,
                    UnitsSpecified = true,
                    Value = FedExRules.GetTotalPackageWeight(package),
                    ValueSpecified = true
                },
                Dimensions = fedEx.PackagingType != (int) FedExPackagingType.Custom ? null : new Dimensions
                {
                    Length = Math.Round(package.DimsLength, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture),
                    Width = Math.Round(package.DimsWidth, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture),
                    Height = Math.Round(package.DimsHeight, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture),
                    Units = fedEx.LinearUnitType == 1 ? LinearUnits.CM : LinearUnits.IN,
                    UnitsSpecified = true
                }
            };
        }
    }
}
