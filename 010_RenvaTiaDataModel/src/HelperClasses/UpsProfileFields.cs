using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsProfileEntity</summary>
	public partial class UpsProfileFields
	{
		/// <summary>Creates a new UpsProfileFields.ShippingProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShippingProfileID); } }

		/// <summary>Creates a new UpsProfileFields.UpsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 UpsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.UpsAccountID); } }

		/// <summary>Creates a new UpsProfileFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.Service); } }

		/// <summary>Creates a new UpsProfileFields.SaturdayDelivery for use in a predicate or sort.</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.SaturdayDelivery); } }

		/// <summary>Creates a new UpsProfileFields.ResidentialDetermination for use in a predicate or sort.</summary>
		public static EntityField2 ResidentialDetermination { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ResidentialDetermination); } }

		/// <summary>Creates a new UpsProfileFields.DeliveryConfirmation for use in a predicate or sort.</summary>
		public static EntityField2 DeliveryConfirmation { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.DeliveryConfirmation); } }

		/// <summary>Creates a new UpsProfileFields.ReferenceNumber for use in a predicate or sort.</summary>
		public static EntityField2 ReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ReferenceNumber); } }

		/// <summary>Creates a new UpsProfileFields.ReferenceNumber2 for use in a predicate or sort.</summary>
		public static EntityField2 ReferenceNumber2 { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ReferenceNumber2); } }

		/// <summary>Creates a new UpsProfileFields.PayorType for use in a predicate or sort.</summary>
		public static EntityField2 PayorType { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.PayorType); } }

		/// <summary>Creates a new UpsProfileFields.PayorAccount for use in a predicate or sort.</summary>
		public static EntityField2 PayorAccount { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.PayorAccount); } }

		/// <summary>Creates a new UpsProfileFields.PayorPostalCode for use in a predicate or sort.</summary>
		public static EntityField2 PayorPostalCode { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.PayorPostalCode); } }

		/// <summary>Creates a new UpsProfileFields.PayorCountryCode for use in a predicate or sort.</summary>
		public static EntityField2 PayorCountryCode { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.PayorCountryCode); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifySender for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifySender { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifySender); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifyRecipient for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifyRecipient { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifyRecipient); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifyOther for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifyOther { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifyOther); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifyOtherAddress for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifyOtherAddress { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifyOtherAddress); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifyFrom for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifyFrom { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifyFrom); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifySubject for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifySubject { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifySubject); } }

		/// <summary>Creates a new UpsProfileFields.EmailNotifyMessage for use in a predicate or sort.</summary>
		public static EntityField2 EmailNotifyMessage { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.EmailNotifyMessage); } }

		/// <summary>Creates a new UpsProfileFields.ReturnService for use in a predicate or sort.</summary>
		public static EntityField2 ReturnService { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ReturnService); } }

		/// <summary>Creates a new UpsProfileFields.ReturnUndeliverableEmail for use in a predicate or sort.</summary>
		public static EntityField2 ReturnUndeliverableEmail { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ReturnUndeliverableEmail); } }

		/// <summary>Creates a new UpsProfileFields.ReturnContents for use in a predicate or sort.</summary>
		public static EntityField2 ReturnContents { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ReturnContents); } }

		/// <summary>Creates a new UpsProfileFields.Endorsement for use in a predicate or sort.</summary>
		public static EntityField2 Endorsement { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.Endorsement); } }

		/// <summary>Creates a new UpsProfileFields.Subclassification for use in a predicate or sort.</summary>
		public static EntityField2 Subclassification { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.Subclassification); } }

		/// <summary>Creates a new UpsProfileFields.PaperlessAdditionalDocumentation for use in a predicate or sort.</summary>
		public static EntityField2 PaperlessAdditionalDocumentation { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.PaperlessAdditionalDocumentation); } }

		/// <summary>Creates a new UpsProfileFields.ShipperRelease for use in a predicate or sort.</summary>
		public static EntityField2 ShipperRelease { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShipperRelease); } }

		/// <summary>Creates a new UpsProfileFields.CarbonNeutral for use in a predicate or sort.</summary>
		public static EntityField2 CarbonNeutral { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CarbonNeutral); } }

		/// <summary>Creates a new UpsProfileFields.CommercialPaperlessInvoice for use in a predicate or sort.</summary>
		public static EntityField2 CommercialPaperlessInvoice { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialPaperlessInvoice); } }

		/// <summary>Creates a new UpsProfileFields.CostCenter for use in a predicate or sort.</summary>
		public static EntityField2 CostCenter { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CostCenter); } }

		/// <summary>Creates a new UpsProfileFields.IrregularIndicator for use in a predicate or sort.</summary>
		public static EntityField2 IrregularIndicator { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.IrregularIndicator); } }

		/// <summary>Creates a new UpsProfileFields.Cn22Number for use in a predicate or sort.</summary>
		public static EntityField2 Cn22Number { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.Cn22Number); } }

		/// <summary>Creates a new UpsProfileFields.ShipmentChargeType for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentChargeType { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShipmentChargeType); } }

		/// <summary>Creates a new UpsProfileFields.ShipmentChargeAccount for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentChargeAccount { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShipmentChargeAccount); } }

		/// <summary>Creates a new UpsProfileFields.ShipmentChargePostalCode for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentChargePostalCode { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShipmentChargePostalCode); } }

		/// <summary>Creates a new UpsProfileFields.ShipmentChargeCountryCode for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentChargeCountryCode { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.ShipmentChargeCountryCode); } }

		/// <summary>Creates a new UpsProfileFields.UspsPackageID for use in a predicate or sort.</summary>
		public static EntityField2 UspsPackageID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.UspsPackageID); } }

		/// <summary>Creates a new UpsProfileFields.CustomsDescription for use in a predicate or sort.</summary>
		public static EntityField2 CustomsDescription { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CustomsDescription); } }

		/// <summary>Creates a new UpsProfileFields.CustomsRecipientTIN for use in a predicate or sort.</summary>
		public static EntityField2 CustomsRecipientTIN { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CustomsRecipientTIN); } }

		/// <summary>Creates a new UpsProfileFields.CustomsRecipientTINType for use in a predicate or sort.</summary>
		public static EntityField2 CustomsRecipientTINType { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CustomsRecipientTINType); } }

		/// <summary>Creates a new UpsProfileFields.DeliveredDutyPaid for use in a predicate or sort.</summary>
		public static EntityField2 DeliveredDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.DeliveredDutyPaid); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoiceTermsOfSale for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoiceTermsOfSale { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoiceTermsOfSale); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoicePurpose for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoicePurpose { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoicePurpose); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoiceComments for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoiceComments { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoiceComments); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoiceFreight for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoiceFreight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoiceFreight); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoiceInsurance for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoiceInsurance { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoiceInsurance); } }

		/// <summary>Creates a new UpsProfileFields.CommercialInvoiceOther for use in a predicate or sort.</summary>
		public static EntityField2 CommercialInvoiceOther { get { return (EntityField2)EntityFieldFactory.Create(UpsProfileFieldIndex.CommercialInvoiceOther); } }

	}
}
