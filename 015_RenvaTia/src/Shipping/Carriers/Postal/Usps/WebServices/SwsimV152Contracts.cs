/*
 * Gathers the SwsimV152 proxy's call-facing pieces in three namespaces: parameter and result
 * classes that bundle many SOAP arguments into one object, the ISwsimV152 contract that callers
 * hold instead of the proxy, and the application setting that supplies the proxy's starting
 * address. The bundles let CreateIndicium and CreateEnvelopeIndicium take one argument and let
 * GetAccountInfo return one object. The raw operations keep the service's shape of positional
 * arguments, out values and Specified flags.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net {
    using System;
    using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

    // The parameter and result types of the proxy's own helper methods (SwsimV152.cs); below, the contract through which
    // UspsApiClient and EndiciaShippingService call the proxy: only the calls they make that SwsimV152 implements.

    /// <summary>The contracts of the SwsimV111 and SwsimV90 proxies that IExtendedSwsimV111 (Swsim.cs) and IExtendedSwsimV90
    /// extend; nothing calls through them.</summary>
    public interface ISwsimV111 {
    }

    public interface ISwsimV90 {
    }

    /// <summary>
    /// Immutable: the constructor fixes every value and each property has only a getter. Its five
    /// values match five outs of the raw GetAccountInfo overload in ISwsimV152. AccountStatus,
    /// AccountVerificationOption, DateAdvanceConfig and VerificationPhoneExtension have no place
    /// here, so a caller that needs them must use the raw overload.
    /// </summary>
    public class AccountInfoResult {
        public AccountInfoResult(AccountInfoV76 accountInfo, Address address, string customerEmail, string verificationEmail, string verificationPhoneNumber) {
            AccountInfo = accountInfo;
            Address = address;
            CustomerEmail = customerEmail;
            VerificationEmail = verificationEmail;
            VerificationPhonenumber = verificationPhoneNumber;
        }

        public AccountInfoV76 AccountInfo { get; }
        public Address Address { get; }
        public string CustomerEmail { get; }
        public string VerificationEmail { get; }
        public string VerificationPhonenumber { get; }
    }

    /// <summary>
    /// The shared result of CreateIndicium and CreateEnvelopeIndicium. Every property but
    /// ShipmentCost is settable and starts at its type's default, so anything left unset reads as
    /// null, zero or the default Guid.
    /// </summary>
    public class CreateIndiciumResult {
        public string Result { get; set; }
        public string IntegratorTxID { get; set; }
        public string TrackingNumber { get; set; }
        public RateV50 Rate { get; set; }
        public Guid StampsTxID { get; set; }
        public string URL { get; set; }
        public PostageBalance PostageBalance { get; set; }
        public string Mac { get; set; }
        public string PostageHash { get; set; }
        public byte[][] ImageData { get; set; }
        /// <summary>
        /// Computed on each read from Rate, so it follows later changes to Rate: with Rate null it
        /// is 0, and with a Rate whose Amount is 7.85 it is 7.85.
        /// </summary>
        public decimal ShipmentCost => Rate?.Amount ?? 0;
    }

    /// <summary>
    /// Input bundle for CreateEnvelopeIndicium, narrower than CreateIndiciumParameters: it has no
    /// tracking number, customs, postage mode or print options. Item is typed as object, so the
    /// compiler does not check what is passed. Value-type members such as Mode and CostCodeId hold
    /// their first enum member or 0 when left unset.
    /// </summary>
    public class CreateEnvelopeIndiciumParameters {
        public object Item { get; set; }
        public string IntegratorTxID { get; set; }
        public RateV50 Rate { get; set; }
        public Address From { get; set; }
        public string CustomerID { get; set; }
        public CreateIndiciumModeV1 Mode { get; set; }
        public ImageType ImageType { get; set; }
        public int CostCodeId { get; set; }
        public bool HideFIM { get; set; }
        public string RateToken { get; set; }
        public string OrderId { get; set; }
    }

    /// <summary>
    /// Input bundle for CreateIndicium. Each option that may be left out comes as a nullable value
    /// plus a separate Specified flag (HorizontalOffset and HorizontalOffsetSpecified, and so on),
    /// like the SendEmail and SendEmailSpecified pairs of the raw operations. Nothing here ties the
    /// two together, so setting one leaves the other unchanged.
    /// </summary>
    public class CreateIndiciumParameters {
        public object Item { get; set; }
        public string IntegratorTxID { get; set; }
        public string TrackingNumber { get; set; }
        public RateV50 Rate { get; set; }
        public Address From { get; set; }
        public string CustomerID { get; set; }
        public CustomsV8 Customs { get; set; }
        public bool SampleOnly { get; set; }
        public PostageMode PostageMode { get; set; }
        public ImageType ImageType { get; set; }
        public EltronPrinterDPIType EltronPrinterDPIType { get; set; }
        public string Memo { get; set; }
        public int CostCodeId { get; set; }
        public bool DeliveryNotification { get; set; }
        public ShipmentNotification ShipmentNotification { get; set; }
        public int RotationDegrees { get; set; }
        public int? HorizontalOffset { get; set; }
        public bool HorizontalOffsetSpecified { get; set; }
        public int? VerticalOffset { get; set; }
        public bool VerticalOffsetSpecified { get; set; }
        public int? PrintDensity { get; set; }
        public bool PrintDensitySpecified { get; set; }
        public bool? PrintMemo { get; set; }
        public bool PrintMemoSpecified { get; set; }
        public bool? PrintInstructions { get; set; }
        public bool PrintInstructionsSpecified { get; set; }
        public bool RequestPostageHash { get; set; }
        public NonDeliveryOption NonDeliveryOption { get; set; }
        public Address RedirectTo { get; set; }
        public string OutboundTransactionID { get; set; }
        public string OriginalPostageHash { get; set; }
        public bool? ReturnImageData { get; set; }
        public bool ReturnImageDataSpecified { get; set; }
        public string InternalTransactionNumber { get; set; }
        public PaperSizeV1 PaperSize { get; set; }
        public LabelRecipientInfo EmailLabelTo { get; set; }
        public bool PayOnPrint { get; set; }
        public int? ReturnLabelExpirationDays { get; set; }
        public bool ReturnLabelExpirationDaysSpecified { get; set; }
        public ImageDpi ImageDpi { get; set; }
        public string RateToken { get; set; }
        public string OrderId { get; set; }
    }
}

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

    /// <summary>
    /// Extends IDisposable so a proxy can sit in a using block, and exposes Url so that callers can
    /// point calls at an address other than the configured default after construction. Higher-level
    /// calls that take Credentials or a parameter object sit beside raw ones that mirror each SOAP
    /// operation with positional, out and Specified arguments.
    /// </summary>
    public interface ISwsimV152 : IDisposable {
        /// <summary>
        /// Overload resolution picks this one for a single Credentials argument and the raw
        /// GetAccountInfo for the full list with outs; this one hands back five of those values as
        /// one AccountInfoResult.
        /// </summary>
        AccountInfoResult GetAccountInfo(Credentials credentials);
        string Url { get; set; }
        string ChangePlan(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail, bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason, out System.DateTime? PlanEffectiveDate, out bool PlanEffectiveDateSpecified);
        string SetAutoBuy(object Item, AutoBuySettings AutoBuySettings);
        string TrackShipment(object Item, object Item1, Carrier Carrier, out TrackingEvent[] TrackingEvents, out System.DateTime? GuaranteedDeliveryDate, out System.DateTime? ExpectedDeliveryDate, out string ServiceDescription, out string Carrier1, out DestinationInfo DestinationInfo);
        RateV50[] GetRates(Credentials account, RateV50 rate, Carrier carrier);
        void StartAccountVerificationForStampsByoa(Credentials credentials, string PhoneNumber, string Extension, string Email, AccountVerificationOption AccountVerificationOption);
        void FinishAccountVerificationForStampsByoa(Credentials credentials, string value);
        CreateIndiciumResult CreateEnvelopeIndicium(CreateEnvelopeIndiciumParameters parameters);
        CreateIndiciumResult CreateIndicium(CreateIndiciumParameters parameters);
        RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, string UserCurrency, string IovationBlackBox, System.Nullable<bool> Reserved1, bool Reserved1Specified, out string SuggestedUserName, out int UserId, out string PromoUrl);
        string GetAccountInfo(object Item, out AccountInfoV76 AccountInfo, out Address Address, out string CustomerEmail, out string AccountStatus, out string AccountVerificationOption, out DateAdvance DateAdvanceConfig, out string VerificationPhoneNumber, out string VerificationPhoneExtension, out string VerificationEmail);
        string GetURL(object Item, UrlType URLType, string ApplicationContext, out string URL, out string PPLSessionRequestID);
        string AddCarrier(object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter);
        string CancelIndicium(object Item, object[] Items, System.Nullable<bool> SendEmail, bool SendEmailSpecified);
        string PurchasePostage(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired, out string ProcessorTransactionID);
        /// <summary>
        /// IntegratorTxID is passed by ref: the caller's variable goes in and may come back
        /// replaced, so it must be a variable rather than a literal. The manifests come back
        /// through the EndOfDayManifests out array.
        /// </summary>
        string CreateManifest(object Item, ref string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.DateTime? ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels, out EndOfDayManifest[] EndOfDayManifests);
    }
}

namespace RenvaTia.Properties {
    // The address setting the SwsimV152 proxy starts from (callers then set its Url).
    internal sealed partial class Settings {
        /// <summary>
        /// Application-scoped, so the property has only a getter and the value cannot be changed
        /// through it while the program runs. The default value applies only when the configuration
        /// holds no entry of this name.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://127.0.0.1/swsim/swsimv152.asmx")]
        public string RenvaTia_ThirdPartyApi_Shipping_Carriers_Postal_Usps_WebServices_SwsimV152 {
            get {
                // The key is the property's own name, which ApplicationSettingsBase uses for the
                // lookup, so renaming the property without the key, or the reverse, makes the
                // lookup fail at run time.
                return ((string)(this["RenvaTia_ThirdPartyApi_Shipping_Carriers_Postal_Usps_WebServices_SwsimV152"]));
            }
        }
    }
}
