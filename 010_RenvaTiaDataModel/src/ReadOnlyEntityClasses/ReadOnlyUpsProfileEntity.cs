/*
 * Holds an immutable snapshot of a UPS profile entity. The internal constructor copies every
 * scalar value from any IUpsProfileEntity into readonly fields, and the getters only return those
 * copies. A shared objectMap dictionary ties this snapshot into a larger graph conversion. When
 * the source entity is registered in the map with a null value, the constructor puts itself in
 * that entry before converting the related shipping profile through that profile's own
 * AsReadOnly(objectMap), passing the same map along. Both AsReadOnly overloads return the instance
 * itself, so asking a snapshot for a read-only version never builds a new object.
 */
namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    using System;
    using System.Collections.Generic;
    using Selteza.Shared.Utility;
    using RenvaTia.Data.Model.EntityInterfaces;

    /// <summary>
    /// Immutable ReadOnlyUpsProfileEntity. 
    /// </summary>
    [global::System.Serializable]
    public class ReadOnlyUpsProfileEntity : IUpsProfileEntity
    {
        /// <summary>
        /// The profile ID is the one member stored as a plain, non-nullable long; it is copied as
        /// is, with no range check, so zero or a negative ID passes through unchanged.
        /// </summary>
        readonly long shippingProfileID;
        /// <summary>
        /// Each nullable field keeps the source's null when the source has no value, so callers can
        /// tell "unset" apart from zero or false.
        /// </summary>
        readonly Nullable<long> upsAccountID;
        readonly Nullable<int> service;
        readonly Nullable<bool> saturdayDelivery;
        readonly Nullable<int> residentialDetermination;
        readonly Nullable<int> deliveryConfirmation;
        /// <summary>
        /// String fields share the source's string references, which is sufficient for immutability
        /// because .NET strings cannot be changed; null and empty strings are kept exactly as the
        /// source returned them.
        /// </summary>
        readonly string referenceNumber;
        readonly string referenceNumber2;
        readonly Nullable<int> payorType;
        readonly string payorAccount;
        readonly string payorPostalCode;
        readonly string payorCountryCode;
        readonly Nullable<int> emailNotifySender;
        readonly Nullable<int> emailNotifyRecipient;
        readonly Nullable<int> emailNotifyOther;
        readonly string emailNotifyOtherAddress;
        readonly string emailNotifyFrom;
        readonly Nullable<int> emailNotifySubject;
        readonly string emailNotifyMessage;
        readonly Nullable<int> returnService;
        readonly string returnUndeliverableEmail;
        readonly string returnContents;
        readonly Nullable<int> endorsement;
        readonly Nullable<int> subclassification;
        readonly Nullable<bool> paperlessAdditionalDocumentation;
        readonly Nullable<bool> shipperRelease;
        readonly Nullable<bool> carbonNeutral;
        readonly Nullable<bool> commercialPaperlessInvoice;
        readonly string costCenter;
        readonly Nullable<int> irregularIndicator;
        readonly string cn22Number;
        readonly Nullable<int> shipmentChargeType;
        readonly string shipmentChargeAccount;
        readonly string shipmentChargePostalCode;
        readonly string shipmentChargeCountryCode;
        readonly string uspsPackageID;
        readonly string customsDescription;
        readonly string customsRecipientTIN;
        readonly Nullable<int> customsRecipientTINType;
        readonly Nullable<bool> deliveredDutyPaid;
        readonly Nullable<int> commercialInvoiceTermsOfSale;
        readonly Nullable<int> commercialInvoicePurpose;
        readonly string commercialInvoiceComments;
        /// <summary>
        /// The three commercial invoice amounts are copied without rounding or validation, so a
        /// negative or null amount in the source appears here unchanged.
        /// </summary>
        readonly Nullable<decimal> commercialInvoiceFreight;
        readonly Nullable<decimal> commercialInvoiceInsurance;
        readonly Nullable<decimal> commercialInvoiceOther;
        /// <summary>
        /// Holds the read-only conversion of the related shipping profile rather than the source's
        /// own reference; it stays null when the source has no profile.
        /// </summary>
        readonly IShippingProfileEntity shippingProfile;

        /// <summary>
        /// Being internal, this constructor can only be called from this assembly; the caller
        /// supplies the map so that one conversion of a whole object graph shares a single
        /// dictionary.
        /// </summary>
        internal ReadOnlyUpsProfileEntity(IUpsProfileEntity nonReadOnlyEntity, IDictionary<object, object> objectMap)
        {
            // Both arguments are checked before the map is read, so a null argument is reported by
            // name instead of failing later inside the dictionary lookup.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(nonReadOnlyEntity, "nonReadOnlyEntity");
            Selteza.Shared.ArgumentChecker.EnsureNotNull(objectMap, "objectMap");
            // Self-registration needs both conditions: if the source is absent from the map
            // nothing is added, and if the source already maps to another object that entry is
            // left alone. For example, a caller that sets map[source] = null before construction
            // finds map[source] == this afterwards. Registration happens before any field is
            // copied and before the nested profile conversion, so code that looks this instance up
            // during that nested conversion sees an object whose shippingProfile field is still
            // null.
            if(objectMap.ContainsKey(nonReadOnlyEntity) && objectMap[nonReadOnlyEntity] == null)
            {
                // This object is not mapped yet. Add a reference now. This is required because certain references are circular. 
                objectMap[nonReadOnlyEntity] = this;
            }
            // Each source property is read exactly once here, so later changes to the source do
            // not reach this snapshot. The order of these assignments does not matter because none
            // depends on another.
            this.shippingProfileID = nonReadOnlyEntity.ShippingProfileID;
            this.upsAccountID = nonReadOnlyEntity.UpsAccountID;
            this.service = nonReadOnlyEntity.Service;
            this.saturdayDelivery = nonReadOnlyEntity.SaturdayDelivery;
            this.residentialDetermination = nonReadOnlyEntity.ResidentialDetermination;
            this.deliveryConfirmation = nonReadOnlyEntity.DeliveryConfirmation;
            this.referenceNumber = nonReadOnlyEntity.ReferenceNumber;
            this.referenceNumber2 = nonReadOnlyEntity.ReferenceNumber2;
            this.payorType = nonReadOnlyEntity.PayorType;
            this.payorAccount = nonReadOnlyEntity.PayorAccount;
            this.payorPostalCode = nonReadOnlyEntity.PayorPostalCode;
            this.payorCountryCode = nonReadOnlyEntity.PayorCountryCode;
            this.emailNotifySender = nonReadOnlyEntity.EmailNotifySender;
            this.emailNotifyRecipient = nonReadOnlyEntity.EmailNotifyRecipient;
            this.emailNotifyOther = nonReadOnlyEntity.EmailNotifyOther;
            this.emailNotifyOtherAddress = nonReadOnlyEntity.EmailNotifyOtherAddress;
            this.emailNotifyFrom = nonReadOnlyEntity.EmailNotifyFrom;
            this.emailNotifySubject = nonReadOnlyEntity.EmailNotifySubject;
            this.emailNotifyMessage = nonReadOnlyEntity.EmailNotifyMessage;
            this.returnService = nonReadOnlyEntity.ReturnService;
            this.returnUndeliverableEmail = nonReadOnlyEntity.ReturnUndeliverableEmail;
            this.returnContents = nonReadOnlyEntity.ReturnContents;
            this.endorsement = nonReadOnlyEntity.Endorsement;
            this.subclassification = nonReadOnlyEntity.Subclassification;
            this.paperlessAdditionalDocumentation = nonReadOnlyEntity.PaperlessAdditionalDocumentation;
            this.shipperRelease = nonReadOnlyEntity.ShipperRelease;
            this.carbonNeutral = nonReadOnlyEntity.CarbonNeutral;
            this.commercialPaperlessInvoice = nonReadOnlyEntity.CommercialPaperlessInvoice;
            this.costCenter = nonReadOnlyEntity.CostCenter;
            this.irregularIndicator = nonReadOnlyEntity.IrregularIndicator;
            this.cn22Number = nonReadOnlyEntity.Cn22Number;
            this.shipmentChargeType = nonReadOnlyEntity.ShipmentChargeType;
            this.shipmentChargeAccount = nonReadOnlyEntity.ShipmentChargeAccount;
            this.shipmentChargePostalCode = nonReadOnlyEntity.ShipmentChargePostalCode;
            this.shipmentChargeCountryCode = nonReadOnlyEntity.ShipmentChargeCountryCode;
            this.uspsPackageID = nonReadOnlyEntity.UspsPackageID;
            this.customsDescription = nonReadOnlyEntity.CustomsDescription;
            this.customsRecipientTIN = nonReadOnlyEntity.CustomsRecipientTIN;
            this.customsRecipientTINType = nonReadOnlyEntity.CustomsRecipientTINType;
            this.deliveredDutyPaid = nonReadOnlyEntity.DeliveredDutyPaid;
            this.commercialInvoiceTermsOfSale = nonReadOnlyEntity.CommercialInvoiceTermsOfSale;
            this.commercialInvoicePurpose = nonReadOnlyEntity.CommercialInvoicePurpose;
            this.commercialInvoiceComments = nonReadOnlyEntity.CommercialInvoiceComments;
            this.commercialInvoiceFreight = nonReadOnlyEntity.CommercialInvoiceFreight;
            this.commercialInvoiceInsurance = nonReadOnlyEntity.CommercialInvoiceInsurance;
            this.commercialInvoiceOther = nonReadOnlyEntity.CommercialInvoiceOther;
            // Without this check, a source with no shipping profile would cause a call on null; in
            // that case the field keeps its default null.
            if(nonReadOnlyEntity.ShippingProfile != null)
            {
                // Passing the same map on lets the nested conversion find objects already
                // converted in this graph, including this instance when the source was registered
                // with a null entry.
                this.shippingProfile = nonReadOnlyEntity.ShippingProfile.AsReadOnly(objectMap);
            }
        }
        /// <summary>
        /// The properties have getters only and the fields are readonly, so every value is fixed
        /// once the constructor returns.
        /// </summary>
        public long ShippingProfileID { get { return this.shippingProfileID; } }
        public Nullable<long> UpsAccountID { get { return this.upsAccountID; } }
        public Nullable<int> Service { get { return this.service; } }
        public Nullable<bool> SaturdayDelivery { get { return this.saturdayDelivery; } }
        public Nullable<int> ResidentialDetermination { get { return this.residentialDetermination; } }
        public Nullable<int> DeliveryConfirmation { get { return this.deliveryConfirmation; } }
        public string ReferenceNumber { get { return this.referenceNumber; } }
        public string ReferenceNumber2 { get { return this.referenceNumber2; } }
        public Nullable<int> PayorType { get { return this.payorType; } }
        public string PayorAccount { get { return this.payorAccount; } }
        public string PayorPostalCode { get { return this.payorPostalCode; } }
        public string PayorCountryCode { get { return this.payorCountryCode; } }
        public Nullable<int> EmailNotifySender { get { return this.emailNotifySender; } }
        public Nullable<int> EmailNotifyRecipient { get { return this.emailNotifyRecipient; } }
        public Nullable<int> EmailNotifyOther { get { return this.emailNotifyOther; } }
        public string EmailNotifyOtherAddress { get { return this.emailNotifyOtherAddress; } }
        public string EmailNotifyFrom { get { return this.emailNotifyFrom; } }
        public Nullable<int> EmailNotifySubject { get { return this.emailNotifySubject; } }
        public string EmailNotifyMessage { get { return this.emailNotifyMessage; } }
        public Nullable<int> ReturnService { get { return this.returnService; } }
        public string ReturnUndeliverableEmail { get { return this.returnUndeliverableEmail; } }
        public string ReturnContents { get { return this.returnContents; } }
        public Nullable<int> Endorsement { get { return this.endorsement; } }
        public Nullable<int> Subclassification { get { return this.subclassification; } }
        public Nullable<bool> PaperlessAdditionalDocumentation { get { return this.paperlessAdditionalDocumentation; } }
        public Nullable<bool> ShipperRelease { get { return this.shipperRelease; } }
        public Nullable<bool> CarbonNeutral { get { return this.carbonNeutral; } }
        public Nullable<bool> CommercialPaperlessInvoice { get { return this.commercialPaperlessInvoice; } }
        public string CostCenter { get { return this.costCenter; } }
        public Nullable<int> IrregularIndicator { get { return this.irregularIndicator; } }
        public string Cn22Number { get { return this.cn22Number; } }
        public Nullable<int> ShipmentChargeType { get { return this.shipmentChargeType; } }
        public string ShipmentChargeAccount { get { return this.shipmentChargeAccount; } }
        public string ShipmentChargePostalCode { get { return this.shipmentChargePostalCode; } }
        public string ShipmentChargeCountryCode { get { return this.shipmentChargeCountryCode; } }
        public string UspsPackageID { get { return this.uspsPackageID; } }
        public string CustomsDescription { get { return this.customsDescription; } }
        public string CustomsRecipientTIN { get { return this.customsRecipientTIN; } }
        public Nullable<int> CustomsRecipientTINType { get { return this.customsRecipientTINType; } }
        public Nullable<bool> DeliveredDutyPaid { get { return this.deliveredDutyPaid; } }
        public Nullable<int> CommercialInvoiceTermsOfSale { get { return this.commercialInvoiceTermsOfSale; } }
        public Nullable<int> CommercialInvoicePurpose { get { return this.commercialInvoicePurpose; } }
        public string CommercialInvoiceComments { get { return this.commercialInvoiceComments; } }
        public Nullable<decimal> CommercialInvoiceFreight { get { return this.commercialInvoiceFreight; } }
        public Nullable<decimal> CommercialInvoiceInsurance { get { return this.commercialInvoiceInsurance; } }
        public Nullable<decimal> CommercialInvoiceOther { get { return this.commercialInvoiceOther; } }
        /// <summary>
        /// Returns null when the source had no shipping profile, so callers must check before
        /// following it.
        /// </summary>
        public IShippingProfileEntity ShippingProfile { get { return this.shippingProfile; } }
        /// <summary> 
        /// Gets a readonly version of the passed in value. If the passed in value is already readonly, the value itself is returned. 
        /// </summary>
        public virtual IUpsProfileEntity AsReadOnly()
        {
            return this;
        }

        /// <summary> 
        /// Gets a readonly version of the passed in value. If the passed in value is already readonly, the value itself is returned.
        /// </summary>
        public virtual IUpsProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            return this;
        }
    }
}
