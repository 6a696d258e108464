/*
 * Declares the XML-serializable message types of the SwsimV152 service: plain data classes and
 * enumerations, all bound by XmlType to one XML namespace, with no behaviour of their own.
 * XmlSerializer maps each public property to an element named exactly after it, and each enum
 * member to its own name unless XmlEnum gives other text. Renaming a property or member here
 * therefore changes what is written and what is recognised on reading. An unset enum property
 * holds its first member, an unset number holds 0, and an unset reference holds null.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using System.Xml.Serialization;

    // Types of the SwsimV152 messages that the proxy files name but do not hold: the root of the CapabilitiesV* chain,
    // the credentials, and the enumerations, each with the members its callers use.

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [XmlInclude(typeof(CapabilitiesV2))]
    public partial class Capabilities {
        /// <summary>
        /// XmlInclude(CapabilitiesV2) lets a property declared as Capabilities hold a
        /// CapabilitiesV2, which the serializer marks with xsi:type; such a derived object carries
        /// these eleven values too.
        /// </summary>
        public bool CanPrintShipping { get; set; }
        public bool CanUseCostCodes { get; set; }
        public bool CanUseHiddenPostage { get; set; }
        public bool CanPurchaseSDCInsurance { get; set; }
        public bool CanPrintMemoOnShippingLabel { get; set; }
        public bool CanPrintInternational { get; set; }
        public bool CanPurchasePostage { get; set; }
        public bool CanEditCostCodes { get; set; }
        public bool MustUseCostCodes { get; set; }
        public bool CanViewOnlineReports { get; set; }
        /// <summary>
        /// PerPrintLimit is a decimal amount rather than a flag; like the bools, it keeps its
        /// default of 0 when its element is absent from a reply.
        /// </summary>
        public decimal PerPrintLimit { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Credentials {
        /// <summary>
        /// IntegrationID is a Guid and so is never null, unlike Username and Password; nothing here
        /// checks any of the three.
        /// </summary>
        public Guid IntegrationID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ImageType { Auto, Png, Gif, Epl, EPL2, Zpl }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ImageDpi { ImageDpiDefault, ImageDpi300 }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PaperSizeV1 { Default }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum NonDeliveryOption { Undefined, Return, Abandon }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PackageTypeV11 {
        /// <summary>
        /// Members with XmlEnum are written and read as the quoted text, so LargeEnvelopeorFlat
        /// travels as Large Envelope or Flat and SMFlatRateBox as SM Flat Rate Box. Members without
        /// one, such as Letter or Package, travel under their own names. Incoming text that matches
        /// no member makes deserialization throw InvalidOperationException.
        /// </summary>
        Unknown, Postcard, Letter, [XmlEnum("Large Envelope or Flat")] LargeEnvelopeorFlat, [XmlEnum("Thick Envelope")] ThickEnvelope,
        Package, [XmlEnum("Flat Rate Box")] FlatRateBox, [XmlEnum("Small Flat Rate Box")] SmallFlatRateBox,
        [XmlEnum("Large Flat Rate Box")] LargeFlatRateBox, [XmlEnum("Flat Rate Envelope")] FlatRateEnvelope,
        [XmlEnum("Flat Rate Padded Envelope")] FlatRatePaddedEnvelope, [XmlEnum("Large Package")] LargePackage,
        [XmlEnum("Oversized Package")] OversizedPackage, [XmlEnum("Regional Rate Box A")] RegionalRateBoxA,
        [XmlEnum("Regional Rate Box B")] RegionalRateBoxB, [XmlEnum("Regional Rate Box C")] RegionalRateBoxC,
        /// <summary>
        /// SMFlatRateBox is the one member this enum has beyond PackageTypeV6.
        /// </summary>
        [XmlEnum("Legal Flat Rate Envelope")] LegalFlatRateEnvelope, [XmlEnum("SM Flat Rate Box")] SMFlatRateBox,
    }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PostageMode { Normal, None, DeliveryConfirmation, RenvaTia }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PurchaseStatus { Pending, Processing, Success, Rejected, Failure }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum RangeType { All }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum RatesetType { Web, Wired, DAX, InvestigationDAX, GxGTotalVolumePrice }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum RegistrationStatus { Success, Fail, AccountRegistered }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ResidentialDeliveryIndicatorType { Y, N }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum AccountType { Individual, HomeOffice, HomeBasedBusiness, OfficeBasedBusiness, PersonalCheckingAccount }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ManifestType { ScanForm }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class StatusCodes {
        /// <summary>
        /// ReturnCode is a plain int that reads 0 when its element is absent. Footnotes come in two
        /// forms: Footnote objects carrying a string Value, and bare ints in SdcFootnotes.
        /// </summary>
        public int ReturnCode { get; set; }
        public Footnote[] Footnotes { get; set; }
        public int[] SdcFootnotes { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Footnote {
        public string Value { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class CustomsLine {
        /// <summary>
        /// Quantity and the two weights are doubles while Value is a decimal, so amounts keep exact
        /// cents but weights and counts can carry binary rounding (0.1 is not exact as a double).
        /// </summary>
        public string Description { get; set; }
        public double Quantity { get; set; }
        public decimal Value { get; set; }
        public double WeightLb { get; set; }
        public double WeightOz { get; set; }
        public string HSTariffNumber { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// The lower-case sku is also the element name, since the serializer uses the property name
        /// as written; capitalising it would change the element and stop it matching.
        /// </summary>
        public string sku { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Terms {
        /// <summary>
        /// Three independent bools that read false unless they are set or present in the message.
        /// </summary>
        public bool TermsAR { get; set; }
        public bool TermsSL { get; set; }
        public bool TermsGP { get; set; }
    }

    // Types whose members no caller reads or sets. Each enum has one member (Unknown) only so that the XML serializer,
    // which maps every type of every operation when the proxy is made, can map it; its other values are not known here.

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class AutoBuySettings { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ConfiguredCarriers { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class DateAdvance { }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ResubmissionStatus { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum RefundTypeV1 { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum SurchargeTypeV5 { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum LogoType { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ImageCategory { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum NetStampsImageType { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PostageRefundStatusV1 { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PGClaimType { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PGClaimStatus { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PGClaimSubStatus { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum IncludeField { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum MailClass { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PickupCarrier { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ShipmentStatusV1 { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum AddOnTypeV7 { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum NotificationType { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum SearchFor { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PackageTypeV6 {
        /// <summary>
        /// Every member here has the same wire text as its PackageTypeV11 counterpart, so values
        /// can be moved between the two enums by name. The exception is LargeEnvelopeOrFlat, whose
        /// C# name differs in case from V11's LargeEnvelopeorFlat although both send Large Envelope
        /// or Flat.
        /// </summary>
        Unknown, Postcard, Letter, [XmlEnum("Large Envelope or Flat")] LargeEnvelopeOrFlat, [XmlEnum("Thick Envelope")] ThickEnvelope,
        Package, [XmlEnum("Flat Rate Box")] FlatRateBox, [XmlEnum("Small Flat Rate Box")] SmallFlatRateBox,
        [XmlEnum("Large Flat Rate Box")] LargeFlatRateBox, [XmlEnum("Flat Rate Envelope")] FlatRateEnvelope,
        [XmlEnum("Flat Rate Padded Envelope")] FlatRatePaddedEnvelope, [XmlEnum("Large Package")] LargePackage,
        [XmlEnum("Oversized Package")] OversizedPackage, [XmlEnum("Regional Rate Box A")] RegionalRateBoxA,
        [XmlEnum("Regional Rate Box B")] RegionalRateBoxB, [XmlEnum("Regional Rate Box C")] RegionalRateBoxC,
        [XmlEnum("Legal Flat Rate Envelope")] LegalFlatRateEnvelope,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class CustomsV8 {
        /// <summary>
        /// ContentType is an enum property, so when left unset it holds the first member of
        /// ContentTypeV2 rather than being empty; the string fields stay null instead.
        /// </summary>
        public ContentTypeV2 ContentType { get; set; }
        public string Comments { get; set; }
        public string LicenseNumber { get; set; }
        public string CertificateNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string OtherDescribe { get; set; }
        public CustomsLine[] CustomsLines { get; set; }
        public string CustomsSigner { get; set; }
        public string PassportNumber { get; set; }
        /// <summary>
        /// PassportIssueDate and PassportExpiryDate are non-nullable DateTime values, so an unset
        /// date holds DateTime.MinValue rather than being absent from the object.
        /// </summary>
        public DateTime PassportIssueDate { get; set; }
        public DateTime PassportExpiryDate { get; set; }
        public string ImportLicenseNumber { get; set; }
        public string SendersCustomsReference { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class cost_code_info_v1 {
        /// <summary>
        /// id is unsigned, so it holds values from 0 up to uint.MaxValue and cannot store a
        /// negative number. Its lower-case spelling, like that of name and of the class itself, is
        /// the name used in the XML.
        /// </summary>
        public uint id { get; set; }
        public string name { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class NetStampsLayout {
        public string Name { get; set; }
        public string Description { get; set; }
        public string SerialNumberPattern { get; set; }
        public int NumRows { get; set; }
        public int NumColumns { get; set; }
        public string BackgroundImageURL { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Invoice {
        /// <summary>
        /// All amounts are decimals, so they keep exact values such as 4.99. Each code string
        /// stands beside its amount (DiscountCode with Discount, GiftCertificateCode with
        /// GiftCertificate), and nothing here checks that the two agree.
        /// </summary>
        public decimal Shipping { get; set; }
        public decimal Handling { get; set; }
        public decimal Tax { get; set; }
        public decimal Surcharge { get; set; }
        public decimal Discount { get; set; }
        public string DiscountCode { get; set; }
        public decimal GiftCertificate { get; set; }
        public string GiftCertificateCode { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class EndOfDayManifest {
        /// <summary>
        /// CreateManifest hands these back through its EndOfDayManifests out array; each pairs a
        /// manifest id with a URL, both kept as strings.
        /// </summary>
        public string ManifestId { get; set; }
        public string ManifestUrl { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Codeword { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class UserInfo { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class DestinationInfo { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Fees { }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum NetstampsStatus { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum PhoneVerificationOption { Unknown }

    /// <remarks/>
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum SubscriptionStatus { Unknown }
}
