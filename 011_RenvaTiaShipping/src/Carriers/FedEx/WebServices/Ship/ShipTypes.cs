/*
 * Builds and reads the XML messages of the carrier's ship service. A RequestedShipment describes
 * parties, payment, special services, customs, freight, labels and package line items.
 * CompletedShipmentDetail returns tracking ids, rating and label images as ShippingDocument parts.
 * DeleteShipmentRequest names a shipment by TrackingId, and ShipmentReply carries only severity,
 * notifications and headers. The classes hold no logic or shared state, and XmlType binds them to
 * one namespace apart from the same-named rate and registration classes. Several value-typed
 * members here lack Specified flags and are therefore written on every serialization.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Ship web service, with the members the label, void and request-building code uses (its enums A to Pickup stand in 007's WsdlTypeEnums.cs and 015's EnumerationType.cs).
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship
{
    /// <summary>
    /// DeletionControl has no Specified flag, so it is written on every serialization, as the
    /// enum's zero member if never assigned.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class DeleteShipmentRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        public TrackingId TrackingId { get; set; }
        public DeletionControlType DeletionControl { get; set; }
    }

    /// <summary>
    /// Carries only the outcome. HighestSeverity has no flag and keeps the enum's zero value when
    /// its element is absent, so Notifications is the place to look for details.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShipmentReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class RequestedShipment
    {
        /// <summary>
        /// ShipTimestamp has no Specified flag here, unlike the rate service's RequestedShipment,
        /// so it is always written; a timestamp never assigned goes out as DateTime.MinValue.
        /// </summary>
        public DateTime ShipTimestamp { get; set; }
        public DropoffType DropoffType { get; set; }
        [XmlIgnore] public bool DropoffTypeSpecified { get; set; }
        public ServiceType ServiceType { get; set; }
        [XmlIgnore] public bool ServiceTypeSpecified { get; set; }
        public PackagingType PackagingType { get; set; }
        [XmlIgnore] public bool PackagingTypeSpecified { get; set; }
        /// <summary>
        /// TotalWeight and TotalInsuredValue are caller-filled and are not summed from
        /// RequestedPackageLineItems.
        /// </summary>
        public Weight TotalWeight { get; set; }
        public Money TotalInsuredValue { get; set; }
        public Party Shipper { get; set; }
        public Party Recipient { get; set; }
        /// <summary>
        /// ShippingChargesPayment and CustomsClearanceDetail.DutiesPayment share the Payment type;
        /// the payer sits at Payment.Payor.ResponsibleParty.
        /// </summary>
        public Payment ShippingChargesPayment { get; set; }
        public ShipmentSpecialServicesRequested SpecialServicesRequested { get; set; }
        /// <summary>
        /// ExpressFreightDetail and FreightShipmentDetail are independent optional branches: both,
        /// one or neither may be set, and a null branch is omitted.
        /// </summary>
        public ExpressFreightDetail ExpressFreightDetail { get; set; }
        public FreightShipmentDetail FreightShipmentDetail { get; set; }
        public string DeliveryInstructions { get; set; }
        public CustomsClearanceDetail CustomsClearanceDetail { get; set; }
        public SmartPostShipmentDetail SmartPostDetail { get; set; }
        public LabelSpecification LabelSpecification { get; set; }
        public ShippingDocumentSpecification ShippingDocumentSpecification { get; set; }
        /// <summary>
        /// Same TrackingId type as CompletedShipmentDetail.MasterTrackingId, so a value read from a
        /// reply can be assigned here unchanged.
        /// </summary>
        public TrackingId MasterTrackingId { get; set; }
        /// <summary>
        /// PackageCount is a string sent as given, and nothing here checks it against
        /// RequestedPackageLineItems; "3" with one line item serializes unchanged.
        /// </summary>
        public string PackageCount { get; set; }
        [XmlElement("RequestedPackageLineItems")] public RequestedPackageLineItem[] RequestedPackageLineItems { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ExpressFreightDetail
    {
        /// <summary>
        /// PackingListEnclosed is sent only with its flag; flag true with the bool false writes an
        /// explicit false.
        /// </summary>
        public string ShippersLoadAndCount { get; set; }
        public bool PackingListEnclosed { get; set; }
        [XmlIgnore] public bool PackingListEnclosedSpecified { get; set; }
        public string BookingConfirmationNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Payment
    {
        /// <summary>
        /// PaymentType has no Specified flag, so every non-null Payment writes it, using the enum's
        /// zero member if never assigned.
        /// </summary>
        public PaymentType PaymentType { get; set; }
        public Payor Payor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Payor
    {
        public Party ResponsibleParty { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShipmentSpecialServicesRequested
    {
        /// <summary>
        /// SpecialServiceTypes is a flattened enum list, and the detail objects below are separate
        /// members. Listing COD leaves CodDetail null, and setting CodDetail adds no COD entry, so
        /// the caller keeps the two in step.
        /// </summary>
        [XmlElement("SpecialServiceTypes")] public ShipmentSpecialServiceType[] SpecialServiceTypes { get; set; }
        public CodDetail CodDetail { get; set; }
        public HoldAtLocationDetail HoldAtLocationDetail { get; set; }
        public HomeDeliveryPremiumDetail HomeDeliveryPremiumDetail { get; set; }
        public FreightGuaranteeDetail FreightGuaranteeDetail { get; set; }
        public InternationalTrafficInArmsRegulationsDetail InternationalTrafficInArmsRegulationsDetail { get; set; }
        public InternationalControlledExportDetail InternationalControlledExportDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CodDetail
    {
        public Money CodCollectionAmount { get; set; }
        public CodAddTransportationChargesDetail AddTransportationChargesDetail { get; set; }
        /// <summary>
        /// CollectionType has no flag and is always written; ReferenceIndicator goes out only with
        /// ReferenceIndicatorSpecified.
        /// </summary>
        public CodCollectionType CollectionType { get; set; }
        public Party CodRecipient { get; set; }
        public TrackingId ReturnTrackingId { get; set; }
        public CodReturnReferenceIndicatorType ReferenceIndicator { get; set; }
        [XmlIgnore] public bool ReferenceIndicatorSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CodAddTransportationChargesDetail
    {
        /// <summary>
        /// All three charge settings are flagged enums, so an instance with no flags set serializes
        /// as an empty element.
        /// </summary>
        public RateTypeBasisType RateTypeBasis { get; set; }
        [XmlIgnore] public bool RateTypeBasisSpecified { get; set; }
        public CodAddTransportationChargeBasisType ChargeBasis { get; set; }
        [XmlIgnore] public bool ChargeBasisSpecified { get; set; }
        public ChargeBasisLevelType ChargeBasisLevel { get; set; }
        [XmlIgnore] public bool ChargeBasisLevelSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class HoldAtLocationDetail
    {
        /// <summary>
        /// Same members as the rate service's HoldAtLocationDetail but a separate class, so values
        /// move between the two only by copying each member.
        /// </summary>
        public string PhoneNumber { get; set; }
        public FedExLocationType LocationType { get; set; }
        [XmlIgnore] public bool LocationTypeSpecified { get; set; }
        public ContactAndAddress LocationContactAndAddress { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class HomeDeliveryPremiumDetail
    {
        /// <summary>
        /// HomeDeliveryPremiumType has no flag and is always written. Date is sent only with
        /// DateSpecified, so an unassigned DateTime.MinValue stays out unless that flag is set.
        /// </summary>
        public HomeDeliveryPremiumType HomeDeliveryPremiumType { get; set; }
        public DateTime Date { get; set; }
        [XmlIgnore] public bool DateSpecified { get; set; }
        public string PhoneNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class FreightGuaranteeDetail
    {
        /// <summary>
        /// Both members are flagged, so a FreightGuaranteeDetail with neither flag set serializes
        /// as an empty element.
        /// </summary>
        public FreightGuaranteeType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public DateTime Date { get; set; }
        [XmlIgnore] public bool DateSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class InternationalTrafficInArmsRegulationsDetail
    {
        public string LicenseOrExemptionNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class InternationalControlledExportDetail
    {
        /// <summary>
        /// Type has no flag and is always written. LicenseOrPermitExpirationDate is the only other
        /// value type and needs its flag; the strings are omitted when null.
        /// </summary>
        public InternationalControlledExportType Type { get; set; }
        public string ForeignTradeZoneCode { get; set; }
        public string EntryNumber { get; set; }
        public string LicenseOrPermitNumber { get; set; }
        public DateTime LicenseOrPermitExpirationDate { get; set; }
        [XmlIgnore] public bool LicenseOrPermitExpirationDateSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class FreightShipmentDetail
    {
        /// <summary>
        /// Role and CollectTermsType are flagged enums. TotalHandlingUnits is a string not derived
        /// from LineItems.Length, and LineItems is flattened into repeated elements.
        /// </summary>
        public string FedExFreightAccountNumber { get; set; }
        public ContactAndAddress FedExFreightBillingContactAndAddress { get; set; }
        public FreightShipmentRoleType Role { get; set; }
        [XmlIgnore] public bool RoleSpecified { get; set; }
        public FreightCollectTermsType CollectTermsType { get; set; }
        [XmlIgnore] public bool CollectTermsTypeSpecified { get; set; }
        public string TotalHandlingUnits { get; set; }
        [XmlElement("LineItems")] public FreightShipmentLineItem[] LineItems { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class FreightShipmentLineItem
    {
        /// <summary>
        /// FreightClass and Packaging are flagged; Weight and Dimensions reuse the shared types and
        /// are omitted when null.
        /// </summary>
        public FreightClassType FreightClass { get; set; }
        [XmlIgnore] public bool FreightClassSpecified { get; set; }
        public PhysicalPackagingType Packaging { get; set; }
        [XmlIgnore] public bool PackagingSpecified { get; set; }
        public string Description { get; set; }
        public Weight Weight { get; set; }
        public Dimensions Dimensions { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CustomsClearanceDetail
    {
        /// <summary>
        /// Brokers and Commodities are flattened into repeated elements; DocumentContent is sent
        /// only with DocumentContentSpecified.
        /// </summary>
        [XmlElement("Brokers")] public BrokerDetail[] Brokers { get; set; }
        public Payment DutiesPayment { get; set; }
        public InternationalDocumentContentType DocumentContent { get; set; }
        [XmlIgnore] public bool DocumentContentSpecified { get; set; }
        /// <summary>
        /// CustomsValue is not computed from the commodities' CustomsValue amounts; the caller
        /// supplies both.
        /// </summary>
        public Money CustomsValue { get; set; }
        public CustomsOptionDetail CustomsOptions { get; set; }
        public ExportDetail ExportDetail { get; set; }
        /// <summary>
        /// RegulatoryControlType has the single member NAFTA, so { NAFTA } writes one
        /// RegulatoryControls element with that text; the per-commodity detail lives in
        /// Commodity.NaftaDetail.
        /// </summary>
        [XmlElement("RegulatoryControls")] public RegulatoryControlType[] RegulatoryControls { get; set; }
        [XmlElement("Commodities")] public Commodity[] Commodities { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class BrokerDetail
    {
        public BrokerType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public Party Broker { get; set; }
        /// <summary>
        /// HoldAtBroker has no Specified flag, so every BrokerDetail sends it, as false when never
        /// set; the rate service's BrokerDetail has no such member.
        /// </summary>
        public bool HoldAtBroker { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CustomsOptionDetail
    {
        public CustomsOptionType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public string Description { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ExportDetail
    {
        /// <summary>
        /// B13AFilingOption is sent only with its flag; ExportComplianceStatement is written when
        /// non-null.
        /// </summary>
        public B13AFilingOptionType B13AFilingOption { get; set; }
        [XmlIgnore] public bool B13AFilingOptionSpecified { get; set; }
        public string ExportComplianceStatement { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Commodity
    {
        /// <summary>
        /// NumberOfPieces is a string while Quantity is a flagged decimal, so a commodity of 0
        /// units is sent only with QuantitySpecified true; QuantityUnits is free text.
        /// </summary>
        public string NumberOfPieces { get; set; }
        public string Description { get; set; }
        public string CountryOfManufacture { get; set; }
        public string HarmonizedCode { get; set; }
        public Weight Weight { get; set; }
        public decimal Quantity { get; set; }
        [XmlIgnore] public bool QuantitySpecified { get; set; }
        public string QuantityUnits { get; set; }
        /// <summary>
        /// Nothing here multiplies UnitPrice by Quantity: 3 units at 4.00 do not yield a
        /// CustomsValue of 12.00 unless the caller sets it.
        /// </summary>
        public Money UnitPrice { get; set; }
        public Money CustomsValue { get; set; }
        public NaftaCommodityDetail NaftaDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class NaftaCommodityDetail
    {
        /// <summary>
        /// All three codes are flagged enums; with no flags set, the detail serializes as an empty
        /// element.
        /// </summary>
        public NaftaPreferenceCriterionCode PreferenceCriterion { get; set; }
        [XmlIgnore] public bool PreferenceCriterionSpecified { get; set; }
        public NaftaProducerDeterminationCode ProducerDetermination { get; set; }
        [XmlIgnore] public bool ProducerDeterminationSpecified { get; set; }
        public NaftaNetCostMethodCode NetCostMethod { get; set; }
        [XmlIgnore] public bool NetCostMethodSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class SmartPostShipmentDetail
    {
        public SmartPostIndiciaType Indicia { get; set; }
        [XmlIgnore] public bool IndiciaSpecified { get; set; }
        public SmartPostAncillaryEndorsementType AncillaryEndorsement { get; set; }
        [XmlIgnore] public bool AncillaryEndorsementSpecified { get; set; }
        public string HubId { get; set; }
        /// <summary>
        /// Only the ship service's SmartPost detail has CustomerManifestId; the other members match
        /// the rate version.
        /// </summary>
        public string CustomerManifestId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class LabelSpecification
    {
        /// <summary>
        /// LabelFormatType has no flag and is always written; ImageType, LabelStockType and
        /// LabelPrintingOrientation each need their own flag.
        /// </summary>
        public LabelFormatType LabelFormatType { get; set; }
        public ShippingDocumentImageType ImageType { get; set; }
        [XmlIgnore] public bool ImageTypeSpecified { get; set; }
        public LabelStockType LabelStockType { get; set; }
        [XmlIgnore] public bool LabelStockTypeSpecified { get; set; }
        public LabelPrintingOrientationType LabelPrintingOrientation { get; set; }
        [XmlIgnore] public bool LabelPrintingOrientationSpecified { get; set; }
        public ContactAndAddress PrintedLabelOrigin { get; set; }
        public CustomerSpecifiedLabelDetail CustomerSpecifiedDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CustomerSpecifiedLabelDetail
    {
        /// <summary>
        /// MaskedData and RegulatoryLabels are flattened, each entry written as its own element.
        /// </summary>
        [XmlElement("MaskedData")] public LabelMaskableDataType[] MaskedData { get; set; }
        [XmlElement("RegulatoryLabels")] public RegulatoryLabelContentDetail[] RegulatoryLabels { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class RegulatoryLabelContentDetail
    {
        /// <summary>
        /// RegulatoryLabelType's only member is ALCOHOL_SHIPMENT_LABEL, which is also its zero
        /// value; it is sent only with TypeSpecified.
        /// </summary>
        public RegulatoryLabelType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        [XmlElement("GenerationOptions")] public CustomerSpecifiedLabelGenerationOptionType[] GenerationOptions { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShippingDocumentSpecification
    {
        /// <summary>
        /// ShippingDocumentTypes is flattened, one element per requested document;
        /// FreightAddressLabelDetail is set independently of that list.
        /// </summary>
        [XmlElement("ShippingDocumentTypes")] public RequestedShippingDocumentType[] ShippingDocumentTypes { get; set; }
        public FreightAddressLabelDetail FreightAddressLabelDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class FreightAddressLabelDetail
    {
        public ShippingDocumentFormat Format { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShippingDocumentFormat
    {
        /// <summary>
        /// All three format members are flagged, ProvideInstructions included: flag true with false
        /// writes an explicit false, while flag false omits the element.
        /// ShippingDocumentStockType's only member is PAPER_4X6.
        /// </summary>
        public ShippingDocumentImageType ImageType { get; set; }
        [XmlIgnore] public bool ImageTypeSpecified { get; set; }
        public ShippingDocumentStockType StockType { get; set; }
        [XmlIgnore] public bool StockTypeSpecified { get; set; }
        public bool ProvideInstructions { get; set; }
        [XmlIgnore] public bool ProvideInstructionsSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class RequestedPackageLineItem
    {
        /// <summary>
        /// Same shape as the rate line item, except that its package special services carry COD
        /// data instead of dangerous goods, dry ice, battery and signature details.
        /// </summary>
        public string SequenceNumber { get; set; }
        public string GroupPackageCount { get; set; }
        public Money InsuredValue { get; set; }
        public Weight Weight { get; set; }
        public Dimensions Dimensions { get; set; }
        public PackageSpecialServicesRequested SpecialServicesRequested { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class PackageSpecialServicesRequested
    {
        [XmlElement("SpecialServiceTypes")] public PackageSpecialServiceType[] SpecialServiceTypes { get; set; }
        /// <summary>
        /// Package-level COD reuses the shipment-level CodDetail type, and nothing here prevents a
        /// request from filling both levels.
        /// </summary>
        public CodDetail CodDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class TaxpayerIdentification
    {
        /// <summary>
        /// TinType has no flag and is always written, so its zero member COMPANY goes out if never
        /// assigned.
        /// </summary>
        public TinType TinType { get; set; }
        public string Number { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class RecipientCustomsId
    {
        public RecipientCustomsIdType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class TrackingId
    {
        /// <summary>
        /// TrackingIdType is sent only with its flag, and its zero member is EXPRESS. The same type
        /// appears in requests (DeleteShipmentRequest, MasterTrackingId) and in replies
        /// (CompletedPackageDetail.TrackingIds).
        /// </summary>
        public TrackingIdType TrackingIdType { get; set; }
        [XmlIgnore] public bool TrackingIdTypeSpecified { get; set; }
        public string FormId { get; set; }
        public string TrackingNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ContactAndAddress
    {
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Party
    {
        public string AccountNumber { get; set; }
        /// <summary>
        /// Tins is flattened, one element per TaxpayerIdentification; unlike the rate Party, this
        /// Party carries tax ids.
        /// </summary>
        [XmlElement("Tins")] public TaxpayerIdentification[] Tins { get; set; }
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Contact
    {
        public string PersonName { get; set; }
        public string Title { get; set; }
        public string CompanyName { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExtension { get; set; }
        public string PagerNumber { get; set; }
        public string FaxNumber { get; set; }
        public string EMailAddress { get; set; }
        public string ContactId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Address
    {
        [XmlElement("StreetLines")] public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string UrbanizationCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Residential goes out only with ResidentialSpecified: flag false omits the element, while
        /// flag true with false writes false.
        /// </summary>
        public bool Residential { get; set; }
        [XmlIgnore] public bool ResidentialSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Money
    {
        /// <summary>
        /// Currency is a plain string. Amount 0 without AmountSpecified writes no Amount element,
        /// while with the flag set it writes 0.
        /// </summary>
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        [XmlIgnore] public bool AmountSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Weight
    {
        /// <summary>
        /// With both flags set, Units LB and Value 2.5 write LB and 2.5; leaving UnitsSpecified
        /// false sends a bare value with no units.
        /// </summary>
        public WeightUnits Units { get; set; }
        [XmlIgnore] public bool UnitsSpecified { get; set; }
        public decimal Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Dimensions
    {
        /// <summary>
        /// Dimension values are strings sent verbatim, with no conversion; Units goes out only with
        /// UnitsSpecified.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public LinearUnits Units { get; set; }
        [XmlIgnore] public bool UnitsSpecified { get; set; }
    }

    /// <summary>
    /// A package's label image lives at CompletedPackageDetails[i].Label.Parts[j].Image.
    /// Shipment-wide documents sit in ShipmentDocuments, and further labels at
    /// AssociatedShipments[k].Label and CompletedPackageDetails[i].CodReturnDetail.Label.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CompletedShipmentDetail
    {
        public TrackingId MasterTrackingId { get; set; }
        public ShipmentRating ShipmentRating { get; set; }
        [XmlElement("AssociatedShipments")] public AssociatedShipmentDetail[] AssociatedShipments { get; set; }
        [XmlElement("ShipmentDocuments")] public ShippingDocument[] ShipmentDocuments { get; set; }
        [XmlElement("CompletedPackageDetails")] public CompletedPackageDetail[] CompletedPackageDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CompletedPackageDetail
    {
        public string SequenceNumber { get; set; }
        /// <summary>
        /// Collects every repeated TrackingIds element of the package; read each entry's
        /// TrackingIdTypeSpecified before trusting its TrackingIdType.
        /// </summary>
        [XmlElement("TrackingIds")] public TrackingId[] TrackingIds { get; set; }
        public ShippingDocument Label { get; set; }
        public CodReturnPackageDetail CodReturnDetail { get; set; }
        [XmlElement("PackageDocuments")] public ShippingDocument[] PackageDocuments { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class CodReturnPackageDetail
    {
        public ShippingDocument Label { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class AssociatedShipmentDetail
    {
        public AssociatedShipmentType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public ShippingDocument Label { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShippingDocument
    {
        /// <summary>
        /// Type and ImageType are flagged; ImageType, when present, names the format of the bytes
        /// in Parts as EPL2, PDF, PNG or ZPLII.
        /// </summary>
        public ReturnedShippingDocumentType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public string AccessReference { get; set; }
        public ShippingDocumentImageType ImageType { get; set; }
        [XmlIgnore] public bool ImageTypeSpecified { get; set; }
        [XmlElement("Parts")] public ShippingDocumentPart[] Parts { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShippingDocumentPart
    {
        /// <summary>
        /// A string, so sorting parts by it compares text and puts "10" before "2".
        /// </summary>
        public string DocumentPartSequenceNumber { get; set; }
        /// <summary>
        /// XmlSerializer maps byte[] to base64 element text and decodes it on deserialization, so
        /// Image holds the raw document bytes.
        /// </summary>
        public byte[] Image { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShipmentRating
    {
        /// <summary>
        /// ActualRateType and each entry's RateType share ReturnedRateType, so the entry for the
        /// actual rate can be matched by value after checking both flags.
        /// </summary>
        public ReturnedRateType ActualRateType { get; set; }
        [XmlIgnore] public bool ActualRateTypeSpecified { get; set; }
        [XmlElement("ShipmentRateDetails")] public ShipmentRateDetail[] ShipmentRateDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ShipmentRateDetail
    {
        public ReturnedRateType RateType { get; set; }
        [XmlIgnore] public bool RateTypeSpecified { get; set; }
        /// <summary>
        /// RatedWeightMethod is Actual or Dim and is meaningful only when
        /// RatedWeightMethodSpecified is true; TotalBillingWeight and TotalDimWeight are null when
        /// absent.
        /// </summary>
        public RatedWeightMethod RatedWeightMethod { get; set; }
        [XmlIgnore] public bool RatedWeightMethodSpecified { get; set; }
        public Weight TotalBillingWeight { get; set; }
        public Weight TotalDimWeight { get; set; }
        /// <summary>
        /// Read Amount only when AmountSpecified is true, because a missing amount leaves 0.
        /// </summary>
        public Money TotalNetCharge { get; set; }
        public Money TotalNetFedExCharge { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class TransactionDetail
    {
        /// <summary>
        /// ShipmentReply carries a TransactionDetail of this same type.
        /// </summary>
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class VersionId
    {
        /// <summary>
        /// The ints have no flags and are written every time, as 0 when unset.
        /// </summary>
        public string ServiceId { get; set; }
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public class Notification
    {
        /// <summary>
        /// Severity has no flag and keeps the enum's zero value when absent; Source, Code and
        /// Message stay null when their elements are missing.
        /// </summary>
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Member names are the wire text, and this enum uses mixed case, so only the exact texts
    /// Actual and Dim deserialize; any other spelling makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RatedWeightMethod { Actual, Dim }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RecipientCustomsIdType { COMPANY, INDIVIDUAL, PASSPORT }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RateTypeBasisType { ACCOUNT, LIST }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RegulatoryControlType { NAFTA }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RegulatoryLabelType { ALCOHOL_SHIPMENT_LABEL }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum RequestedShippingDocumentType { FREIGHT_ADDRESS_LABEL, LABEL }

    /// <summary>
    /// Same members as the rate service's ReturnedRateType but a different type; convert by name,
    /// for example with Enum.Parse on the other value's ToString().
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ReturnedRateType { PAYOR_ACCOUNT_PACKAGE, PAYOR_ACCOUNT_SHIPMENT, PAYOR_LIST_PACKAGE }

    /// <summary>
    /// Reply-side document kinds. Each member name is the exact element text matched during
    /// deserialization, so an unknown text makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ReturnedShippingDocumentType { ANETDOCUMENTTOP, CERTIFICATEOFORIGIN, COLLECTIONLABEL, COMMERCIALINVOICE, LABEL, NAFTA_CERTIFICATE_OF_ORIGIN, RETURNLABEL, TERMS_AND_CONDITIONS }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ShipmentSpecialServiceType { BROKER_SELECT_OPTION, COD, ELECTRONIC_TRADE_DOCUMENTS, FEDEX_ONE_RATE, FREIGHT_GUARANTEE, HOLD_AT_LOCATION, HOME_DELIVERY_PREMIUM, INSIDE_DELIVERY, INSIDE_PICKUP, INTERNATIONAL_CONTROLLED_EXPORT_SERVICE, INTERNATIONAL_TRAFFIC_IN_ARMS_REGULATIONS }

    /// <summary>
    /// Used to request formats in LabelSpecification and ShippingDocumentFormat and read back in
    /// ShippingDocument.ImageType.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ShippingDocumentImageType { EPL2, PDF, PNG, ZPLII }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ShippingDocumentStockType { PAPER_4X6 }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum SmartPostAncillaryEndorsementType { ADDRESS_CORRECTION, CARRIER_LEAVE_IF_NO_RESPONSE, CHANGE_SERVICE, FORWARDING_SERVICE, RETURN_SERVICE }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum SmartPostIndiciaType { MEDIA_MAIL, PARCEL_RETURN, PARCEL_SELECT, PRESORTED_BOUND_PRINTED_MATTER, PRESORTED_STANDARD }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum TinType { COMPANY, PERSONAL_STATE }

    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum TrackingIdType { EXPRESS, FEDEX, FREIGHT, GROUND, USPS }

    /// <summary>
    /// KG is the zero member, so a Weight with UnitsSpecified true and Units never assigned sends
    /// KG, not LB.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum WeightUnits { KG, LB }

    /// <summary>
    /// Identical member list and order to the rate service's ServiceType: FEDEX_GROUND is 11 in
    /// both, so a cast through int or a parse by name yields the matching member.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/ship/v15")]
    public enum ServiceType { EUROPE_FIRST_INTERNATIONAL_PRIORITY, FEDEX_1_DAY_FREIGHT, FEDEX_2_DAY, FEDEX_2_DAY_AM, FEDEX_2_DAY_FREIGHT, FEDEX_3_DAY_FREIGHT, FEDEX_DISTANCE_DEFERRED, FEDEX_EXPRESS_SAVER, FEDEX_FIRST_FREIGHT, FEDEX_FREIGHT_ECONOMY, FEDEX_FREIGHT_PRIORITY, FEDEX_GROUND, FEDEX_NEXT_DAY_AFTERNOON, FEDEX_NEXT_DAY_EARLY_MORNING, FEDEX_NEXT_DAY_END_OF_DAY, FEDEX_NEXT_DAY_FREIGHT, FEDEX_NEXT_DAY_MID_MORNING, FIRST_OVERNIGHT, GROUND_HOME_DELIVERY, INTERNATIONAL_ECONOMY, INTERNATIONAL_ECONOMY_FREIGHT, INTERNATIONAL_FIRST, INTERNATIONAL_PRIORITY, INTERNATIONAL_PRIORITY_EXPRESS, INTERNATIONAL_PRIORITY_FREIGHT, PRIORITY_OVERNIGHT, SMART_POST, STANDARD_OVERNIGHT }
}
