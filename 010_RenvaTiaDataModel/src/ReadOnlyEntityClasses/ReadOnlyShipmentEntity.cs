using System;
using System.Linq;
using System.Collections.Generic;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using Selteza.Shared.Enums;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Settings;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    /// <summary> Class which represents the shipment</summary>
    [Serializable]
    public class ReadOnlyShipmentEntity : IShipmentEntity
    {
        private AddressEntity originPerson;

        private AddressEntity shipPerson;

        private bool customsItemsLoaded;

        private ShipmentStatus status;

        private bool deletedFromDatabase;

        /// <summary>
        /// Get whether the CustomsItems has been loaded
        /// </summary>
        public bool CustomsItemsLoaded
        {
            get => customsItemsLoaded;
            private set => customsItemsLoaded = value;
        }

        /// <summary>
        /// Gets the type of the shipment as a typed property.
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => (ShipmentTypeCode)ShipmentType;

        /// <summary>Gets a copy of the Origin Person object.</summary>
        public AddressEntity OriginPerson => originPerson.Clone();

        /// <summary>Gets a copy of the Ship Person object.</summary>
        public AddressEntity ShipPerson => shipPerson.Clone();

        /// <summary>
        /// The status of the shipment.
        /// </summary>
        public ShipmentStatus Status
        {
            get { return status; }
            private set { status = value; }
        }

        /// <summary>
        /// Indiciates if the entity was deleted from the context it was loaded from.
        /// </summary>
        public bool DeletedFromDatabase
        {
            get { return deletedFromDatabase; }
            private set { deletedFromDatabase = value; }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ReadOnlyShipmentEntity"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="objectMap">Map of source objects to their read only copies.</param>
        internal ReadOnlyShipmentEntity(IShipmentEntity entity, IDictionary<object, object> objectMap)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (objectMap == null)
            {
                throw new ArgumentNullException(nameof(objectMap));
            }

            if (objectMap.ContainsKey(entity) && objectMap[entity] == null)
            {
                objectMap[entity] = this;
            }

            shipmentID = entity.ShipmentID;
            rowVersion = entity.RowVersion;
            orderID = entity.OrderID;
            shipmentType = entity.ShipmentType;
            contentWeight = entity.ContentWeight;
            totalWeight = entity.TotalWeight;
            processed = entity.Processed;
            processedDate = entity.ProcessedDate;
            processedUserID = entity.ProcessedUserID;
            processedComputerID = entity.ProcessedComputerID;
            shipDate = entity.ShipDate;
            shipmentCost = entity.ShipmentCost;
            voided = entity.Voided;
            voidedDate = entity.VoidedDate;
            voidedUserID = entity.VoidedUserID;
            voidedComputerID = entity.VoidedComputerID;
            trackingNumber = entity.TrackingNumber;
            customsGenerated = entity.CustomsGenerated;
            customsValue = entity.CustomsValue;
            requestedLabelFormat = entity.RequestedLabelFormat;
            actualLabelFormat = entity.ActualLabelFormat;
            shipFirstName = entity.ShipFirstName;
            shipMiddleName = entity.ShipMiddleName;
            shipLastName = entity.ShipLastName;
            shipCompany = entity.ShipCompany;
            shipStreet1 = entity.ShipStreet1;
            shipStreet2 = entity.ShipStreet2;
            shipStreet3 = entity.ShipStreet3;
            shipCity = entity.ShipCity;
            shipStateProvCode = entity.ShipStateProvCode;
            shipPostalCode = entity.ShipPostalCode;
            shipCountryCode = entity.ShipCountryCode;
            shipPhone = entity.ShipPhone;
            shipEmail = entity.ShipEmail;
            shipAddressValidationSuggestionCount = entity.ShipAddressValidationSuggestionCount;
            shipAddressValidationStatus = entity.ShipAddressValidationStatus;
            shipAddressValidationError = entity.ShipAddressValidationError;
            shipResidentialStatus = entity.ShipResidentialStatus;
            shipPOBox = entity.ShipPOBox;
            shipUSTerritory = entity.ShipUSTerritory;
            shipMilitaryAddress = entity.ShipMilitaryAddress;
            residentialDetermination = entity.ResidentialDetermination;
            residentialResult = entity.ResidentialResult;
            originOriginID = entity.OriginOriginID;
            originFirstName = entity.OriginFirstName;
            originMiddleName = entity.OriginMiddleName;
            originLastName = entity.OriginLastName;
            originCompany = entity.OriginCompany;
            originStreet1 = entity.OriginStreet1;
            originStreet2 = entity.OriginStreet2;
            originStreet3 = entity.OriginStreet3;
            originCity = entity.OriginCity;
            originStateProvCode = entity.OriginStateProvCode;
            originPostalCode = entity.OriginPostalCode;
            originCountryCode = entity.OriginCountryCode;
            originPhone = entity.OriginPhone;
            originFax = entity.OriginFax;
            originEmail = entity.OriginEmail;
            originWebsite = entity.OriginWebsite;
            returnShipment = entity.ReturnShipment;
            insurance = entity.Insurance;
            insuranceProvider = entity.InsuranceProvider;
            shipNameParseStatus = entity.ShipNameParseStatus;
            shipUnparsedName = entity.ShipUnparsedName;
            originNameParseStatus = entity.OriginNameParseStatus;
            originUnparsedName = entity.OriginUnparsedName;
            bestRateEvents = entity.BestRateEvents;
            shipSenseStatus = entity.ShipSenseStatus;
            shipSenseChangeSets = entity.ShipSenseChangeSets;
            shipSenseEntry = entity.ShipSenseEntry;
            onlineShipmentID = entity.OnlineShipmentID;
            billedType = entity.BilledType;
            billedWeight = entity.BilledWeight;
            processedWithUiMode = entity.ProcessedWithUiMode;
            includeReturn = entity.IncludeReturn;
            applyReturnProfile = entity.ApplyReturnProfile;
            returnProfileID = entity.ReturnProfileID;
            loggedShippedToHub = entity.LoggedShippedToHub;
            loggedVoidToHub = entity.LoggedVoidToHub;
            carrierAccount = entity.CarrierAccount;
            trackingHubTimestamp = entity.TrackingHubTimestamp;
            trackingStatus = entity.TrackingStatus;
            estimatedDeliveryDate = entity.EstimatedDeliveryDate;
            actualDeliveryDate = entity.ActualDeliveryDate;
            movementIndicator = entity.MovementIndicator;

            amazonSFP = entity.AmazonSFP?.AsReadOnly(objectMap);
            amazonSWA = entity.AmazonSWA?.AsReadOnly(objectMap);
            asendia = entity.Asendia?.AsReadOnly(objectMap);
            bestRate = entity.BestRate?.AsReadOnly(objectMap);
            dhlEcommerce = entity.DhlEcommerce?.AsReadOnly(objectMap);
            dhlExpress = entity.DhlExpress?.AsReadOnly(objectMap);
            fedEx = entity.FedEx?.AsReadOnly(objectMap);
            insurancePolicy = entity.InsurancePolicy?.AsReadOnly(objectMap);
            iParcel = entity.IParcel?.AsReadOnly(objectMap);
            onTrac = entity.OnTrac?.AsReadOnly(objectMap);
            other = entity.Other?.AsReadOnly(objectMap);
            postal = entity.Postal?.AsReadOnly(objectMap);
            ups = entity.Ups?.AsReadOnly(objectMap);
            order = entity.Order?.AsReadOnly(objectMap);

            customsItems = entity.CustomsItems?.Select(x => x.AsReadOnly(objectMap)).OfType<IShipmentCustomsItemEntity>().ToReadOnlyList() ?? Enumerable.Empty<IShipmentCustomsItemEntity>();
            returnItems = entity.ReturnItems?.Select(x => x.AsReadOnly(objectMap)).OfType<IShipmentReturnItemEntity>().ToReadOnlyList() ?? Enumerable.Empty<IShipmentReturnItemEntity>();
            validatedAddress = entity.ValidatedAddress?.Select(x => x.AsReadOnly(objectMap)).OfType<IValidatedAddressEntity>().ToReadOnlyList() ?? Enumerable.Empty<IValidatedAddressEntity>();

            SetValuesWithoutNotification(entity);
        }

        private long shipmentID;

        private byte[] rowVersion;

        private long orderID;

        private int shipmentType;

        private double contentWeight;

        private double totalWeight;

        private bool processed;

        private Nullable<DateTime> processedDate;

        private Nullable<long> processedUserID;

        private Nullable<long> processedComputerID;

        private DateTime shipDate;

        private decimal shipmentCost;

        private bool voided;

        private Nullable<DateTime> voidedDate;

        private Nullable<long> voidedUserID;

        private Nullable<long> voidedComputerID;

        private string trackingNumber;

        private bool customsGenerated;

        private decimal customsValue;

        private int requestedLabelFormat;

        private Nullable<int> actualLabelFormat;

        private string shipFirstName;

        private string shipMiddleName;

        private string shipLastName;

        private string shipCompany;

        private string shipStreet1;

        private string shipStreet2;

        private string shipStreet3;

        private string shipCity;

        private string shipStateProvCode;

        private string shipPostalCode;

        private string shipCountryCode;

        private string shipPhone;

        private string shipEmail;

        private int shipAddressValidationSuggestionCount;

        private int shipAddressValidationStatus;

        private string shipAddressValidationError;

        private int shipResidentialStatus;

        private int shipPOBox;

        private int shipUSTerritory;

        private int shipMilitaryAddress;

        private int residentialDetermination;

        private bool residentialResult;

        private long originOriginID;

        private string originFirstName;

        private string originMiddleName;

        private string originLastName;

        private string originCompany;

        private string originStreet1;

        private string originStreet2;

        private string originStreet3;

        private string originCity;

        private string originStateProvCode;

        private string originPostalCode;

        private string originCountryCode;

        private string originPhone;

        private string originFax;

        private string originEmail;

        private string originWebsite;

        private bool returnShipment;

        private bool insurance;

        private int insuranceProvider;

        private int shipNameParseStatus;

        private string shipUnparsedName;

        private int originNameParseStatus;

        private string originUnparsedName;

        private byte bestRateEvents;

        private int shipSenseStatus;

        private string shipSenseChangeSets;

        private byte[] shipSenseEntry;

        private string onlineShipmentID;

        private int billedType;

        private double billedWeight;

        private Nullable<UIMode> processedWithUiMode;

        private bool includeReturn;

        private bool applyReturnProfile;

        private long returnProfileID;

        private Nullable<bool> loggedShippedToHub;

        private Nullable<bool> loggedVoidToHub;

        private string carrierAccount;

        private Nullable<DateTime> trackingHubTimestamp;

        private TrackingStatus trackingStatus;

        private Nullable<DateTime> estimatedDeliveryDate;

        private Nullable<DateTime> actualDeliveryDate;

        private string movementIndicator;

        private IAmazonSFPShipmentEntity amazonSFP;

        private IAmazonSWAShipmentEntity amazonSWA;

        private IAsendiaShipmentEntity asendia;

        private IBestRateShipmentEntity bestRate;

        private IDhlEcommerceShipmentEntity dhlEcommerce;

        private IDhlExpressShipmentEntity dhlExpress;

        private IFedExShipmentEntity fedEx;

        private IInsurancePolicyEntity insurancePolicy;

        private IIParcelShipmentEntity iParcel;

        private IOnTracShipmentEntity onTrac;

        private IOtherShipmentEntity other;

        private IPostalShipmentEntity postal;

        private IUpsShipmentEntity ups;

        private IOrderEntity order;

        private IEnumerable<IShipmentCustomsItemEntity> customsItems;

        private IEnumerable<IShipmentReturnItemEntity> returnItems;

        private IEnumerable<IValidatedAddressEntity> validatedAddress;


        /// <summary> Gets the value of the ShipmentID field.</summary>
        public long ShipmentID => shipmentID;


        /// <summary> Gets the value of the RowVersion field.</summary>
        public byte[] RowVersion => rowVersion;


        /// <summary> Gets the value of the OrderID field.</summary>
        public long OrderID => orderID;


        /// <summary> Gets the value of the ShipmentType field.</summary>
        public int ShipmentType => shipmentType;


        /// <summary> Gets the value of the ContentWeight field.</summary>
        public double ContentWeight => contentWeight;


        /// <summary> Gets the value of the TotalWeight field.</summary>
        public double TotalWeight => totalWeight;


        /// <summary> Gets the value of the Processed field.</summary>
        public bool Processed => processed;


        /// <summary> Gets the value of the ProcessedDate field.</summary>
        public Nullable<DateTime> ProcessedDate => processedDate;


        /// <summary> Gets the value of the ProcessedUserID field.</summary>
        public Nullable<long> ProcessedUserID => processedUserID;


        /// <summary> Gets the value of the ProcessedComputerID field.</summary>
        public Nullable<long> ProcessedComputerID => processedComputerID;


        /// <summary> Gets the value of the ShipDate field.</summary>
        public DateTime ShipDate => shipDate;


        /// <summary> Gets the value of the ShipmentCost field.</summary>
        public decimal ShipmentCost => shipmentCost;


        /// <summary> Gets the value of the Voided field.</summary>
        public bool Voided => voided;


        /// <summary> Gets the value of the VoidedDate field.</summary>
        public Nullable<DateTime> VoidedDate => voidedDate;


        /// <summary> Gets the value of the VoidedUserID field.</summary>
        public Nullable<long> VoidedUserID => voidedUserID;


        /// <summary> Gets the value of the VoidedComputerID field.</summary>
        public Nullable<long> VoidedComputerID => voidedComputerID;


        /// <summary> Gets the value of the TrackingNumber field.</summary>
        public string TrackingNumber => trackingNumber;


        /// <summary> Gets the value of the CustomsGenerated field.</summary>
        public bool CustomsGenerated => customsGenerated;


        /// <summary> Gets the value of the CustomsValue field.</summary>
        public decimal CustomsValue => customsValue;


        /// <summary> Gets the value of the RequestedLabelFormat field.</summary>
        public int RequestedLabelFormat => requestedLabelFormat;


        /// <summary> Gets the value of the ActualLabelFormat field.</summary>
        public Nullable<int> ActualLabelFormat => actualLabelFormat;


        /// <summary> Gets the value of the ShipFirstName field.</summary>
        public string ShipFirstName => shipFirstName;


        /// <summary> Gets the value of the ShipMiddleName field.</summary>
        public string ShipMiddleName => shipMiddleName;


        /// <summary> Gets the value of the ShipLastName field.</summary>
        public string ShipLastName => shipLastName;


        /// <summary> Gets the value of the ShipCompany field.</summary>
        public string ShipCompany => shipCompany;


        /// <summary> Gets the value of the ShipStreet1 field.</summary>
        public string ShipStreet1 => shipStreet1;


        /// <summary> Gets the value of the ShipStreet2 field.</summary>
        public string ShipStreet2 => shipStreet2;


        /// <summary> Gets the value of the ShipStreet3 field.</summary>
        public string ShipStreet3 => shipStreet3;


        /// <summary> Gets the value of the ShipCity field.</summary>
        public string ShipCity => shipCity;


        /// <summary> Gets the value of the ShipStateProvCode field.</summary>
        public string ShipStateProvCode => shipStateProvCode;


        /// <summary> Gets the value of the ShipPostalCode field.</summary>
        public string ShipPostalCode => shipPostalCode;


        /// <summary> Gets the value of the ShipCountryCode field.</summary>
        public string ShipCountryCode => shipCountryCode;


        /// <summary> Gets the value of the ShipPhone field.</summary>
        public string ShipPhone => shipPhone;


        /// <summary> Gets the value of the ShipEmail field.</summary>
        public string ShipEmail => shipEmail;


        /// <summary> Gets the value of the ShipAddressValidationSuggestionCount field.</summary>
        public int ShipAddressValidationSuggestionCount => shipAddressValidationSuggestionCount;


        /// <summary> Gets the value of the ShipAddressValidationStatus field.</summary>
        public int ShipAddressValidationStatus => shipAddressValidationStatus;


        /// <summary> Gets the value of the ShipAddressValidationError field.</summary>
        public string ShipAddressValidationError => shipAddressValidationError;


        /// <summary> Gets the value of the ShipResidentialStatus field.</summary>
        public int ShipResidentialStatus => shipResidentialStatus;


        /// <summary> Gets the value of the ShipPOBox field.</summary>
        public int ShipPOBox => shipPOBox;


        /// <summary> Gets the value of the ShipUSTerritory field.</summary>
        public int ShipUSTerritory => shipUSTerritory;


        /// <summary> Gets the value of the ShipMilitaryAddress field.</summary>
        public int ShipMilitaryAddress => shipMilitaryAddress;


        /// <summary> Gets the value of the ResidentialDetermination field.</summary>
        public int ResidentialDetermination => residentialDetermination;


        /// <summary> Gets the value of the ResidentialResult field.</summary>
        public bool ResidentialResult => residentialResult;


        /// <summary> Gets the value of the OriginOriginID field.</summary>
        public long OriginOriginID => originOriginID;


        /// <summary> Gets the value of the OriginFirstName field.</summary>
        public string OriginFirstName => originFirstName;


        /// <summary> Gets the value of the OriginMiddleName field.</summary>
        public string OriginMiddleName => originMiddleName;


        /// <summary> Gets the value of the OriginLastName field.</summary>
        public string OriginLastName => originLastName;


        /// <summary> Gets the value of the OriginCompany field.</summary>
        public string OriginCompany => originCompany;


        /// <summary> Gets the value of the OriginStreet1 field.</summary>
        public string OriginStreet1 => originStreet1;


        /// <summary> Gets the value of the OriginStreet2 field.</summary>
        public string OriginStreet2 => originStreet2;


        /// <summary> Gets the value of the OriginStreet3 field.</summary>
        public string OriginStreet3 => originStreet3;


        /// <summary> Gets the value of the OriginCity field.</summary>
        public string OriginCity => originCity;


        /// <summary> Gets the value of the OriginStateProvCode field.</summary>
        public string OriginStateProvCode => originStateProvCode;


        /// <summary> Gets the value of the OriginPostalCode field.</summary>
        public string OriginPostalCode => originPostalCode;


        /// <summary> Gets the value of the OriginCountryCode field.</summary>
        public string OriginCountryCode => originCountryCode;


        /// <summary> Gets the value of the OriginPhone field.</summary>
        public string OriginPhone => originPhone;


        /// <summary> Gets the value of the OriginFax field.</summary>
        public string OriginFax => originFax;


        /// <summary> Gets the value of the OriginEmail field.</summary>
        public string OriginEmail => originEmail;


        /// <summary> Gets the value of the OriginWebsite field.</summary>
        public string OriginWebsite => originWebsite;


        /// <summary> Gets the value of the ReturnShipment field.</summary>
        public bool ReturnShipment => returnShipment;


        /// <summary> Gets the value of the Insurance field.</summary>
        public bool Insurance => insurance;


        /// <summary> Gets the value of the InsuranceProvider field.</summary>
        public int InsuranceProvider => insuranceProvider;


        /// <summary> Gets the value of the ShipNameParseStatus field.</summary>
        public int ShipNameParseStatus => shipNameParseStatus;


        /// <summary> Gets the value of the ShipUnparsedName field.</summary>
        public string ShipUnparsedName => shipUnparsedName;


        /// <summary> Gets the value of the OriginNameParseStatus field.</summary>
        public int OriginNameParseStatus => originNameParseStatus;


        /// <summary> Gets the value of the OriginUnparsedName field.</summary>
        public string OriginUnparsedName => originUnparsedName;


        /// <summary> Gets the value of the BestRateEvents field.</summary>
        public byte BestRateEvents => bestRateEvents;


        /// <summary> Gets the value of the ShipSenseStatus field.</summary>
        public int ShipSenseStatus => shipSenseStatus;


        /// <summary> Gets the value of the ShipSenseChangeSets field.</summary>
        public string ShipSenseChangeSets => shipSenseChangeSets;


        /// <summary> Gets the value of the ShipSenseEntry field.</summary>
        public byte[] ShipSenseEntry => shipSenseEntry;


        /// <summary> Gets the value of the OnlineShipmentID field.</summary>
        public string OnlineShipmentID => onlineShipmentID;


        /// <summary> Gets the value of the BilledType field.</summary>
        public int BilledType => billedType;


        /// <summary> Gets the value of the BilledWeight field.</summary>
        public double BilledWeight => billedWeight;


        /// <summary> Gets the value of the ProcessedWithUiMode field.</summary>
        public Nullable<UIMode> ProcessedWithUiMode => processedWithUiMode;


        /// <summary> Gets the value of the IncludeReturn field.</summary>
        public bool IncludeReturn => includeReturn;


        /// <summary> Gets the value of the ApplyReturnProfile field.</summary>
        public bool ApplyReturnProfile => applyReturnProfile;


        /// <summary> Gets the value of the ReturnProfileID field.</summary>
        public long ReturnProfileID => returnProfileID;


        /// <summary> Gets the value of the LoggedShippedToHub field.</summary>
        public Nullable<bool> LoggedShippedToHub => loggedShippedToHub;


        /// <summary> Gets the value of the LoggedVoidToHub field.</summary>
        public Nullable<bool> LoggedVoidToHub => loggedVoidToHub;


        /// <summary> Gets the value of the CarrierAccount field.</summary>
        public string CarrierAccount => carrierAccount;


        /// <summary> Gets the value of the TrackingHubTimestamp field.</summary>
        public Nullable<DateTime> TrackingHubTimestamp => trackingHubTimestamp;


        /// <summary> Gets the value of the TrackingStatus field.</summary>
        public TrackingStatus TrackingStatus => trackingStatus;


        /// <summary> Gets the value of the EstimatedDeliveryDate field.</summary>
        public Nullable<DateTime> EstimatedDeliveryDate => estimatedDeliveryDate;


        /// <summary> Gets the value of the ActualDeliveryDate field.</summary>
        public Nullable<DateTime> ActualDeliveryDate => actualDeliveryDate;


        /// <summary> Gets the value of the MovementIndicator field.</summary>
        public string MovementIndicator => movementIndicator;


        /// <summary> Gets the read only related entity of type 'AmazonSFPShipmentEntity'.</summary>
        public IAmazonSFPShipmentEntity AmazonSFP => amazonSFP;


        /// <summary> Gets the read only related entity of type 'AmazonSWAShipmentEntity'.</summary>
        public IAmazonSWAShipmentEntity AmazonSWA => amazonSWA;


        /// <summary> Gets the read only related entity of type 'AsendiaShipmentEntity'.</summary>
        public IAsendiaShipmentEntity Asendia => asendia;


        /// <summary> Gets the read only related entity of type 'BestRateShipmentEntity'.</summary>
        public IBestRateShipmentEntity BestRate => bestRate;


        /// <summary> Gets the read only related entity of type 'DhlEcommerceShipmentEntity'.</summary>
        public IDhlEcommerceShipmentEntity DhlEcommerce => dhlEcommerce;


        /// <summary> Gets the read only related entity of type 'DhlExpressShipmentEntity'.</summary>
        public IDhlExpressShipmentEntity DhlExpress => dhlExpress;


        /// <summary> Gets the read only related entity of type 'FedExShipmentEntity'.</summary>
        public IFedExShipmentEntity FedEx => fedEx;


        /// <summary> Gets the read only related entity of type 'InsurancePolicyEntity'.</summary>
        public IInsurancePolicyEntity InsurancePolicy => insurancePolicy;


        /// <summary> Gets the read only related entity of type 'IParcelShipmentEntity'.</summary>
        public IIParcelShipmentEntity IParcel => iParcel;


        /// <summary> Gets the read only related entity of type 'OnTracShipmentEntity'.</summary>
        public IOnTracShipmentEntity OnTrac => onTrac;


        /// <summary> Gets the read only related entity of type 'OtherShipmentEntity'.</summary>
        public IOtherShipmentEntity Other => other;


        /// <summary> Gets the read only related entity of type 'PostalShipmentEntity'.</summary>
        public IPostalShipmentEntity Postal => postal;


        /// <summary> Gets the read only related entity of type 'UpsShipmentEntity'.</summary>
        public IUpsShipmentEntity Ups => ups;


        /// <summary> Gets the read only related entity of type 'OrderEntity'.</summary>
        public IOrderEntity Order => order;


        /// <summary> Gets the read only collection of 'CustomsItems'.</summary>
        public IEnumerable<IShipmentCustomsItemEntity> CustomsItems => customsItems;


        /// <summary> Gets the read only collection of 'ReturnItems'.</summary>
        public IEnumerable<IShipmentReturnItemEntity> ReturnItems => returnItems;


        /// <summary> Gets the read only collection of 'ValidatedAddress'.</summary>
        public IEnumerable<IValidatedAddressEntity> ValidatedAddress => validatedAddress;

        /// <inheritdoc />
        public virtual IShipmentEntity AsReadOnly() =>
            this;

        /// <inheritdoc />
        public virtual IShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) =>
            this;

        private void SetValuesWithoutNotification(IShipmentEntity entity)
        {
            CustomsItemsLoaded = entity.CustomsItemsLoaded;
            originPerson = entity.OriginPerson.Clone();
            shipPerson = entity.ShipPerson.Clone();
            Status = entity.Status;
        }
    }
}
