/*
 * Builds and reads the XML messages of the carrier's rate service. A RateRequest carries
 * authentication, client, transaction and version headers plus a RequestedShipment tree of
 * parties, package line items and special services. A RateReply returns a severity, notifications
 * and RateReplyDetails whose RatedShipmentDetails hold the charges. The classes hold no logic or
 * shared state: callers fill the object graph, hand it to XmlSerializer and walk the deserialized
 * reply. Every type is bound by XmlType to one namespace, so these classes are separate CLR types
 * from the same-named ship and registration classes and cannot be passed between them.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Rate web service, with the members the rate requests and replies use (its enums from S on stand in 007's WsdlTypeEnums.cs).
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate
{
    /// <summary>
    /// Root of a rate call. Reference-typed members left null are simply not written, so a request
    /// without WebAuthenticationDetail or ClientDetail still serializes without error.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RateRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// XmlSerializer writes ReturnTransitAndCommit only while ReturnTransitAndCommitSpecified
        /// is true. Setting the bool to true and leaving the flag false sends no element at all,
        /// and flag true with the bool false sends an explicit false.
        /// </summary>
        public bool ReturnTransitAndCommit { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, but XmlSerializer still finds it by
        /// name. Renaming either the flag or ReturnTransitAndCommit breaks the pairing, and the
        /// bool would then be written every time.
        /// </summary>
        [XmlIgnore] public bool ReturnTransitAndCommitSpecified { get; set; }
        /// <summary>
        /// Everything describing the shipment to quote hangs under RequestedShipment; a null value
        /// sends a request with headers only.
        /// </summary>
        public RequestedShipment RequestedShipment { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RequestedShipment
    {
        /// <summary>
        /// Unlike the ship service's RequestedShipment, ShipTimestamp here has a Specified flag. An
        /// unset DateTime (DateTime.MinValue) is therefore not sent as long as
        /// ShipTimestampSpecified stays false.
        /// </summary>
        public DateTime ShipTimestamp { get; set; }
        [XmlIgnore] public bool ShipTimestampSpecified { get; set; }
        /// <summary>
        /// With DropoffTypeSpecified true but DropoffType never assigned, the enum's zero member
        /// BUSINESSSERVICECENTER is what gets sent.
        /// </summary>
        public DropoffType DropoffType { get; set; }
        [XmlIgnore] public bool DropoffTypeSpecified { get; set; }
        /// <summary>
        /// With ServiceTypeSpecified false the request names no service, whatever ServiceType
        /// holds.
        /// </summary>
        public ServiceType ServiceType { get; set; }
        [XmlIgnore] public bool ServiceTypeSpecified { get; set; }
        /// <summary>
        /// The zero member of PackagingType is FEDEX10KGBOX, so setting only the flag sends that
        /// value rather than YOURPACKAGING.
        /// </summary>
        public PackagingType PackagingType { get; set; }
        [XmlIgnore] public bool PackagingTypeSpecified { get; set; }
        /// <summary>
        /// TotalWeight and TotalInsuredValue are not computed from the package line items. The
        /// caller fills them, and nothing here keeps them consistent with each item's Weight and
        /// InsuredValue.
        /// </summary>
        public Weight TotalWeight { get; set; }
        public Money TotalInsuredValue { get; set; }
        public Party Shipper { get; set; }
        public Party Recipient { get; set; }
        public ShipmentSpecialServicesRequested SpecialServicesRequested { get; set; }
        public CustomsClearanceDetail CustomsClearanceDetail { get; set; }
        public SmartPostShipmentDetail SmartPostDetail { get; set; }
        /// <summary>
        /// XmlElement on an array flattens it: each item becomes its own RateRequestTypes element
        /// directly under RequestedShipment, with no wrapper. For example, { LIST } writes one
        /// element with text LIST, and a null or empty array writes none.
        /// </summary>
        [XmlElement("RateRequestTypes")] public RateRequestType[] RateRequestTypes { get; set; }
        /// <summary>
        /// PackageCount is a string and is sent as given, without numeric checking. Nothing here
        /// ties it to RequestedPackageLineItems.Length, so "2" alongside three line items
        /// serializes unchanged.
        /// </summary>
        public string PackageCount { get; set; }
        [XmlElement("RequestedPackageLineItems")] public RequestedPackageLineItem[] RequestedPackageLineItems { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class ShipmentSpecialServicesRequested
    {
        /// <summary>
        /// SpecialServiceTypes and HoldAtLocationDetail are independent. Listing HOLD_AT_LOCATION
        /// does not create the detail object, and filling the detail does not add the flag, so the
        /// caller sets both.
        /// </summary>
        [XmlElement("SpecialServiceTypes")] public ShipmentSpecialServiceType[] SpecialServiceTypes { get; set; }
        public HoldAtLocationDetail HoldAtLocationDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HoldAtLocationDetail
    {
        public string PhoneNumber { get; set; }
        /// <summary>
        /// LocationType is sent only with LocationTypeSpecified true; its zero member is
        /// FEDEX_EXPRESS_STATION.
        /// </summary>
        public FedExLocationType LocationType { get; set; }
        [XmlIgnore] public bool LocationTypeSpecified { get; set; }
        public ContactAndAddress LocationContactAndAddress { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class ContactAndAddress
    {
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class CustomsClearanceDetail
    {
        /// <summary>
        /// Each broker becomes its own Brokers element; this customs detail carries nothing but the
        /// broker list.
        /// </summary>
        [XmlElement("Brokers")] public BrokerDetail[] Brokers { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class BrokerDetail
    {
        /// <summary>
        /// BrokerType has the single member IMPORT, which is also its zero value, so setting
        /// TypeSpecified true without assigning Type sends IMPORT.
        /// </summary>
        public BrokerType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        public Party Broker { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class SmartPostShipmentDetail
    {
        /// <summary>
        /// Indicia and AncillaryEndorsement are flagged enums. HubId is a plain string, so an
        /// absent hub is a null and no element rather than an empty one.
        /// </summary>
        public SmartPostIndiciaType Indicia { get; set; }
        [XmlIgnore] public bool IndiciaSpecified { get; set; }
        public SmartPostAncillaryEndorsementType AncillaryEndorsement { get; set; }
        [XmlIgnore] public bool AncillaryEndorsementSpecified { get; set; }
        public string HubId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RequestedPackageLineItem
    {
        /// <summary>
        /// SequenceNumber and GroupPackageCount are strings sent verbatim. Nothing here numbers the
        /// items, and a null leaves the element out.
        /// </summary>
        public string SequenceNumber { get; set; }
        public string GroupPackageCount { get; set; }
        public Money InsuredValue { get; set; }
        public Weight Weight { get; set; }
        public Dimensions Dimensions { get; set; }
        public PackageSpecialServicesRequested SpecialServicesRequested { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class PackageSpecialServicesRequested
    {
        /// <summary>
        /// Package options split the same way as shipment options. The enum array names the
        /// services, while DryIceWeight, DangerousGoodsDetail, BatteryDetails and
        /// SignatureOptionDetail carry their data, and none of them is set from the others.
        /// </summary>
        [XmlElement("SpecialServiceTypes")] public PackageSpecialServiceType[] SpecialServiceTypes { get; set; }
        public Weight DryIceWeight { get; set; }
        public DangerousGoodsDetail DangerousGoodsDetail { get; set; }
        [XmlElement("BatteryDetails")] public BatteryClassificationDetail[] BatteryDetails { get; set; }
        public SignatureOptionDetail SignatureOptionDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class SignatureOptionDetail
    {
        /// <summary>
        /// OptionType's zero member is ADULT, so a SignatureOptionDetail with only
        /// OptionTypeSpecified set sends ADULT, not SERVICE_DEFAULT.
        /// </summary>
        public SignatureOptionType OptionType { get; set; }
        [XmlIgnore] public bool OptionTypeSpecified { get; set; }
        public string SignatureReleaseNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Dimensions
    {
        /// <summary>
        /// Length, Width and Height are strings, so values such as "10.5" go out exactly as typed,
        /// with no unit conversion. Units is flagged, and its zero member is CM.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public LinearUnits Units { get; set; }
        [XmlIgnore] public bool UnitsSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class DangerousGoodsDetail
    {
        /// <summary>
        /// Accessibility and CargoAircraftOnly are sent only with their flags. With
        /// CargoAircraftOnlySpecified true and the bool left false, an explicit false is written.
        /// </summary>
        public DangerousGoodsAccessibilityType Accessibility { get; set; }
        [XmlIgnore] public bool AccessibilitySpecified { get; set; }
        public bool CargoAircraftOnly { get; set; }
        [XmlIgnore] public bool CargoAircraftOnlySpecified { get; set; }
        /// <summary>
        /// Options and Containers are flattened: each entry is written as its own Options or
        /// Containers element.
        /// </summary>
        [XmlElement("Options")] public HazardousCommodityOptionType[] Options { get; set; }
        [XmlElement("Containers")] public DangerousGoodsContainer[] Containers { get; set; }
        public HazardousCommodityPackagingDetail Packaging { get; set; }
        public DangerousGoodsSignatory Signatory { get; set; }
        public string EmergencyContactNumber { get; set; }
        public string Offeror { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class DangerousGoodsContainer
    {
        /// <summary>
        /// ContainerType and NumberOfContainers are free strings; HazardousCommodities repeats once
        /// per content entry.
        /// </summary>
        public string ContainerType { get; set; }
        public string NumberOfContainers { get; set; }
        [XmlElement("HazardousCommodities")] public HazardousCommodityContent[] HazardousCommodities { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HazardousCommodityContent
    {
        public HazardousCommodityDescription Description { get; set; }
        public HazardousCommodityQuantityDetail Quantity { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HazardousCommodityDescription
    {
        public string Id { get; set; }
        /// <summary>
        /// PackingGroup's zero member is DEFAULT, so setting only PackingGroupSpecified sends
        /// DEFAULT rather than I, II or III.
        /// </summary>
        public HazardousCommodityPackingGroupType PackingGroup { get; set; }
        [XmlIgnore] public bool PackingGroupSpecified { get; set; }
        /// <summary>
        /// PackingDetails has its own CargoAircraftOnly flag pair, separate from the one on
        /// DangerousGoodsDetail; the two are not kept in step here.
        /// </summary>
        public HazardousCommodityPackingDetail PackingDetails { get; set; }
        public string ProperShippingName { get; set; }
        public string TechnicalName { get; set; }
        public string HazardClass { get; set; }
        public string Authorization { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HazardousCommodityPackingDetail
    {
        public bool CargoAircraftOnly { get; set; }
        [XmlIgnore] public bool CargoAircraftOnlySpecified { get; set; }
        public string PackingInstructions { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HazardousCommodityQuantityDetail
    {
        /// <summary>
        /// A quantity of 0 is sent only when AmountSpecified is true; Units is free text sent as
        /// given.
        /// </summary>
        public decimal Amount { get; set; }
        [XmlIgnore] public bool AmountSpecified { get; set; }
        public string Units { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class HazardousCommodityPackagingDetail
    {
        /// <summary>
        /// Count is a string, not a number, and both members are omitted when null.
        /// </summary>
        public string Count { get; set; }
        public string Units { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class DangerousGoodsSignatory
    {
        public string ContactName { get; set; }
        public string Title { get; set; }
        public string Place { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class BatteryClassificationDetail
    {
        /// <summary>
        /// All three battery classifications are flagged enums; RegulatorySubType's only member,
        /// IATA_SECTION_II, is also its zero value.
        /// </summary>
        public BatteryMaterialType Material { get; set; }
        [XmlIgnore] public bool MaterialSpecified { get; set; }
        public BatteryPackingType Packing { get; set; }
        [XmlIgnore] public bool PackingSpecified { get; set; }
        public BatteryRegulatorySubType RegulatorySubType { get; set; }
        [XmlIgnore] public bool RegulatorySubTypeSpecified { get; set; }
    }

    /// <summary>
    /// Deserialization target for a rate call. HighestSeverity has no Specified flag, so if the
    /// reply lacks that element it keeps its zero value, ERROR.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RateReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// The charges sit further down, at
        /// RateReplyDetails[i].RatedShipmentDetails[j].ShipmentRateDetail.TotalNetCharge.
        /// </summary>
        [XmlElement("RateReplyDetails")] public RateReplyDetail[] RateReplyDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RateReplyDetail
    {
        /// <summary>
        /// On deserialization XmlSerializer sets each Specified flag true when its element is
        /// present. ServiceTypeSpecified false therefore means the reply named no service, and
        /// ServiceType then holds EUROPE_FIRST_INTERNATIONAL_PRIORITY only as the default.
        /// </summary>
        public ServiceType ServiceType { get; set; }
        [XmlIgnore] public bool ServiceTypeSpecified { get; set; }
        /// <summary>
        /// Check DeliveryTimestampSpecified before using DeliveryTimestamp; without the element the
        /// property stays DateTime.MinValue.
        /// </summary>
        public DateTime DeliveryTimestamp { get; set; }
        [XmlIgnore] public bool DeliveryTimestampSpecified { get; set; }
        public TransitTimeType TransitTime { get; set; }
        [XmlIgnore] public bool TransitTimeSpecified { get; set; }
        [XmlElement("CommitDetails")] public CommitDetail[] CommitDetails { get; set; }
        /// <summary>
        /// ActualRateType and each ShipmentRateDetail.RateType share the ReturnedRateType enum. The
        /// entry for the actual rate can be found by comparing the two values, after checking both
        /// Specified flags.
        /// </summary>
        public ReturnedRateType ActualRateType { get; set; }
        [XmlIgnore] public bool ActualRateTypeSpecified { get; set; }
        [XmlElement("RatedShipmentDetails")] public RatedShipmentDetail[] RatedShipmentDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class CommitDetail
    {
        public TransitTimeType MaximumTransitTime { get; set; }
        [XmlIgnore] public bool MaximumTransitTimeSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class RatedShipmentDetail
    {
        /// <summary>
        /// Single-member wrapper. Each RatedShipmentDetails element yields one of these, and its
        /// ShipmentRateDetail stays null when the element has no such child.
        /// </summary>
        public ShipmentRateDetail ShipmentRateDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class ShipmentRateDetail
    {
        public ReturnedRateType RateType { get; set; }
        [XmlIgnore] public bool RateTypeSpecified { get; set; }
        /// <summary>
        /// SpecialRatingAppliedType has only FEDEX_ONE_RATE, so any entry in this array means that
        /// rating was applied.
        /// </summary>
        [XmlElement("SpecialRatingApplied")] public SpecialRatingAppliedType[] SpecialRatingApplied { get; set; }
        /// <summary>
        /// Read a charge's Amount only when its AmountSpecified is true, because a missing amount
        /// leaves 0.
        /// </summary>
        public Money TotalNetCharge { get; set; }
        public Money TotalNetFedExCharge { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Money
    {
        /// <summary>
        /// Currency is a plain string, so nothing here restricts it to CurrencyType's members.
        /// Amount 12.50 with AmountSpecified set writes 12.50; without the flag, no Amount element
        /// is written.
        /// </summary>
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        [XmlIgnore] public bool AmountSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Weight
    {
        /// <summary>
        /// Units and Value are flagged separately, so a Weight can send a value without units or
        /// units without a value; both flags are needed for a complete weight.
        /// </summary>
        public WeightUnits Units { get; set; }
        [XmlIgnore] public bool UnitsSpecified { get; set; }
        public decimal Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Party
    {
        /// <summary>
        /// One Party type serves as shipper, recipient and broker; each of its members is omitted
        /// when null.
        /// </summary>
        public string AccountNumber { get; set; }
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Contact
    {
        /// <summary>
        /// Every contact field is a string, written only when non-null, with no format checking on
        /// phone numbers or e-mail.
        /// </summary>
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

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Address
    {
        /// <summary>
        /// StreetLines is flattened, so { "line one", "line two" } writes two StreetLines elements
        /// in that order. Residential is sent only with ResidentialSpecified, so leaving the flag
        /// false is different from sending false.
        /// </summary>
        [XmlElement("StreetLines")] public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string UrbanizationCode { get; set; }
        public string CountryCode { get; set; }
        public bool Residential { get; set; }
        [XmlIgnore] public bool ResidentialSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class TransactionDetail
    {
        /// <summary>
        /// RateReply carries a TransactionDetail of this same type.
        /// </summary>
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// The three ints have no Specified flags, so they are written on every serialization; a
        /// VersionId built without setting them sends 0, 0 and 0 next to ServiceId.
        /// </summary>
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public class Notification
    {
        /// <summary>
        /// Severity has no flag and defaults to ERROR. Source, Code and Message stay null when
        /// their elements are missing.
        /// </summary>
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The members are in alphabetical order, from ERROR at 0 to WARNING at 4. Comparing values
    /// with &lt; or &gt; gives alphabetical order, not a ranking of severity.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }

    /// <summary>
    /// Enum values go over the wire as member names, so DropoffType.REGULARPICKUP becomes the text
    /// REGULARPICKUP, and renaming a member changes the XML.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum DropoffType { BUSINESSSERVICECENTER, DROPBOX, REGULARPICKUP, REQUESTCOURIER, STATION }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum PackagingType { FEDEX10KGBOX, FEDEX25KGBOX, FEDEXBOX, FEDEXENVELOPE, FEDEXEXTRALARGEBOX, FEDEXLARGEBOX, FEDEXMEDIUMBOX, FEDEXPAK, FEDEXSMALLBOX, FEDEXTUBE, YOURPACKAGING }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum RateRequestType { LIST, NONE }

    /// <summary>
    /// Same members in the same order as the ship service's ServiceType, but a separate type: a
    /// value has to be carried across by name or by number.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum ServiceType { EUROPE_FIRST_INTERNATIONAL_PRIORITY, FEDEX_1_DAY_FREIGHT, FEDEX_2_DAY, FEDEX_2_DAY_AM, FEDEX_2_DAY_FREIGHT, FEDEX_3_DAY_FREIGHT, FEDEX_DISTANCE_DEFERRED, FEDEX_EXPRESS_SAVER, FEDEX_FIRST_FREIGHT, FEDEX_FREIGHT_ECONOMY, FEDEX_FREIGHT_PRIORITY, FEDEX_GROUND, FEDEX_NEXT_DAY_AFTERNOON, FEDEX_NEXT_DAY_EARLY_MORNING, FEDEX_NEXT_DAY_END_OF_DAY, FEDEX_NEXT_DAY_FREIGHT, FEDEX_NEXT_DAY_MID_MORNING, FIRST_OVERNIGHT, GROUND_HOME_DELIVERY, INTERNATIONAL_ECONOMY, INTERNATIONAL_ECONOMY_FREIGHT, INTERNATIONAL_FIRST, INTERNATIONAL_PRIORITY, INTERNATIONAL_PRIORITY_EXPRESS, INTERNATIONAL_PRIORITY_FREIGHT, PRIORITY_OVERNIGHT, SMART_POST, STANDARD_OVERNIGHT }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum ShipmentSpecialServiceType { BROKER_SELECT_OPTION, FUTUREDAYSHIPMENT, HOLD_AT_LOCATION, RETURNSCLEARANCE, RETURNS_CLEARANCE, SATURDAYDELIVERY, THIRDPARTYCONSIGNEE }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum PackageSpecialServiceType { ALCOHOL, DANGEROUS_GOODS, DRY_ICE, NON_STANDARD_CONTAINER, SIGNATURE_OPTION }

    /// <summary>
    /// Read from replies. An element text that matches none of the three members makes
    /// XmlSerializer throw during deserialization instead of falling back to a default.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum ReturnedRateType { PAYOR_ACCOUNT_PACKAGE, PAYOR_ACCOUNT_SHIPMENT, PAYOR_LIST_PACKAGE }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum SpecialRatingAppliedType { FEDEX_ONE_RATE }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum CurrencyType { CAD, USD }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum LinearUnits { CM, IN }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum BrokerType { IMPORT }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum DangerousGoodsAccessibilityType { ACCESSIBLE, INACCESSIBLE }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum HazardousCommodityOptionType { BATTERY, HAZARDOUS_MATERIALS, ORM_D }

    /// <summary>
    /// The Roman-numeral members go out as the bare texts I, II and III.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum HazardousCommodityPackingGroupType { DEFAULT, I, II, III }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum BatteryMaterialType { LITHIUM_ION, LITHIUM_METAL }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum BatteryPackingType { CONTAINED_IN_EQUIPMENT, PACKED_WITH_EQUIPMENT }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum BatteryRegulatorySubType { IATA_SECTION_II }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum SignatureOptionType { ADULT, DIRECT, INDIRECT, NO_SIGNATURE_REQUIRED, SERVICE_DEFAULT }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum SmartPostAncillaryEndorsementType { ADDRESS_CORRECTION, CARRIER_LEAVE_IF_NO_RESPONSE, CHANGE_SERVICE, FORWARDING_SERVICE, RETURN_SERVICE }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum SmartPostIndiciaType { MEDIA_MAIL, PARCEL_RETURN, PARCEL_SELECT, PRESORTED_BOUND_PRINTED_MATTER, PRESORTED_STANDARD }

    [XmlType(Namespace = "http://fedex.com/ws/rate/v16")]
    public enum FedExLocationType { FEDEX_EXPRESS_STATION, FEDEX_FACILITY, FEDEX_FREIGHT_SERVICE_CENTER, FEDEX_GROUND_TERMINAL, FEDEX_HOME_DELIVERY_STATION, FEDEX_OFFICE, FEDEX_SHIPSITE, FEDEX_SMART_POST_HUB }
}
