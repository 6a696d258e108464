using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.RelationClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsShipmentEntity</summary>
	public class UpsShipmentFields
	{
		/// <summary>Creates a new UpsShipmentEntity.ShipmentID field instance</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipmentID);}}
		/// <summary>Creates a new UpsShipmentEntity.UpsAccountID field instance</summary>
		public static EntityField2 UpsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.UpsAccountID);}}
		/// <summary>Creates a new UpsShipmentEntity.Service field instance</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.Service);}}
		/// <summary>Creates a new UpsShipmentEntity.SaturdayDelivery field instance</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.SaturdayDelivery);}}
		/// <summary>Creates a new UpsShipmentEntity.CodEnabled field instance</summary>
		public static EntityField2 CodEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CodEnabled);}}
		/// <summary>Creates a new UpsShipmentEntity.CodAmount field instance</summary>
		public static EntityField2 CodAmount { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CodAmount);}}
		/// <summary>Creates a new UpsShipmentEntity.CodPaymentType field instance</summary>
		public static EntityField2 CodPaymentType { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CodPaymentType);}}
		/// <summary>Creates a new UpsShipmentEntity.DeliveryConfirmation field instance</summary>
		public static EntityField2 DeliveryConfirmation { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.DeliveryConfirmation);}}
		/// <summary>Creates a new UpsShipmentEntity.ReferenceNumber field instance</summary>
		public static EntityField2 ReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ReferenceNumber);}}
		/// <summary>Creates a new UpsShipmentEntity.ReferenceNumber2 field instance</summary>
		public static EntityField2 ReferenceNumber2 { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ReferenceNumber2);}}
		/// <summary>Creates a new UpsShipmentEntity.PayorType field instance</summary>
		public static EntityField2 PayorType { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PayorType);}}
		/// <summary>Creates a new UpsShipmentEntity.PayorAccount field instance</summary>
		public static EntityField2 PayorAccount { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PayorAccount);}}
		/// <summary>Creates a new UpsShipmentEntity.PayorPostalCode field instance</summary>
		public static EntityField2 PayorPostalCode { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PayorPostalCode);}}
		/// <summary>Creates a new UpsShipmentEntity.PayorCountryCode field instance</summary>
		public static EntityField2 PayorCountryCode { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PayorCountryCode);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifySender field instance</summary>
		public static EntityField2 EmailNotifySender { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifySender);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifyRecipient field instance</summary>
		public static EntityField2 EmailNotifyRecipient { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifyRecipient);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifyOther field instance</summary>
		public static EntityField2 EmailNotifyOther { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifyOther);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifyOtherAddress field instance</summary>
		public static EntityField2 EmailNotifyOtherAddress { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifyOtherAddress);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifyFrom field instance</summary>
		public static EntityField2 EmailNotifyFrom { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifyFrom);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifySubject field instance</summary>
		public static EntityField2 EmailNotifySubject { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifySubject);}}
		/// <summary>Creates a new UpsShipmentEntity.EmailNotifyMessage field instance</summary>
		public static EntityField2 EmailNotifyMessage { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.EmailNotifyMessage);}}
		/// <summary>Creates a new UpsShipmentEntity.CustomsDocumentsOnly field instance</summary>
		public static EntityField2 CustomsDocumentsOnly { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CustomsDocumentsOnly);}}
		/// <summary>Creates a new UpsShipmentEntity.CustomsDescription field instance</summary>
		public static EntityField2 CustomsDescription { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CustomsDescription);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialPaperlessInvoice field instance</summary>
		public static EntityField2 CommercialPaperlessInvoice { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialPaperlessInvoice);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoiceTermsOfSale field instance</summary>
		public static EntityField2 CommercialInvoiceTermsOfSale { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoiceTermsOfSale);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoicePurpose field instance</summary>
		public static EntityField2 CommercialInvoicePurpose { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoicePurpose);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoiceComments field instance</summary>
		public static EntityField2 CommercialInvoiceComments { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoiceComments);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoiceFreight field instance</summary>
		public static EntityField2 CommercialInvoiceFreight { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoiceFreight);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoiceInsurance field instance</summary>
		public static EntityField2 CommercialInvoiceInsurance { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoiceInsurance);}}
		/// <summary>Creates a new UpsShipmentEntity.CommercialInvoiceOther field instance</summary>
		public static EntityField2 CommercialInvoiceOther { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CommercialInvoiceOther);}}
		/// <summary>Creates a new UpsShipmentEntity.WorldShipStatus field instance</summary>
		public static EntityField2 WorldShipStatus { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.WorldShipStatus);}}
		/// <summary>Creates a new UpsShipmentEntity.PublishedCharges field instance</summary>
		public static EntityField2 PublishedCharges { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PublishedCharges);}}
		/// <summary>Creates a new UpsShipmentEntity.NegotiatedRate field instance</summary>
		public static EntityField2 NegotiatedRate { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.NegotiatedRate);}}
		/// <summary>Creates a new UpsShipmentEntity.ReturnService field instance</summary>
		public static EntityField2 ReturnService { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ReturnService);}}
		/// <summary>Creates a new UpsShipmentEntity.ReturnUndeliverableEmail field instance</summary>
		public static EntityField2 ReturnUndeliverableEmail { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ReturnUndeliverableEmail);}}
		/// <summary>Creates a new UpsShipmentEntity.ReturnContents field instance</summary>
		public static EntityField2 ReturnContents { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ReturnContents);}}
		/// <summary>Creates a new UpsShipmentEntity.UspsTrackingNumber field instance</summary>
		public static EntityField2 UspsTrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.UspsTrackingNumber);}}
		/// <summary>Creates a new UpsShipmentEntity.Endorsement field instance</summary>
		public static EntityField2 Endorsement { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.Endorsement);}}
		/// <summary>Creates a new UpsShipmentEntity.Subclassification field instance</summary>
		public static EntityField2 Subclassification { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.Subclassification);}}
		/// <summary>Creates a new UpsShipmentEntity.PaperlessAdditionalDocumentation field instance</summary>
		public static EntityField2 PaperlessAdditionalDocumentation { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.PaperlessAdditionalDocumentation);}}
		/// <summary>Creates a new UpsShipmentEntity.ShipperRelease field instance</summary>
		public static EntityField2 ShipperRelease { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipperRelease);}}
		/// <summary>Creates a new UpsShipmentEntity.CarbonNeutral field instance</summary>
		public static EntityField2 CarbonNeutral { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CarbonNeutral);}}
		/// <summary>Creates a new UpsShipmentEntity.CostCenter field instance</summary>
		public static EntityField2 CostCenter { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CostCenter);}}
		/// <summary>Creates a new UpsShipmentEntity.IrregularIndicator field instance</summary>
		public static EntityField2 IrregularIndicator { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.IrregularIndicator);}}
		/// <summary>Creates a new UpsShipmentEntity.Cn22Number field instance</summary>
		public static EntityField2 Cn22Number { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.Cn22Number);}}
		/// <summary>Creates a new UpsShipmentEntity.ShipmentChargeType field instance</summary>
		public static EntityField2 ShipmentChargeType { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipmentChargeType);}}
		/// <summary>Creates a new UpsShipmentEntity.ShipmentChargeAccount field instance</summary>
		public static EntityField2 ShipmentChargeAccount { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipmentChargeAccount);}}
		/// <summary>Creates a new UpsShipmentEntity.ShipmentChargePostalCode field instance</summary>
		public static EntityField2 ShipmentChargePostalCode { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipmentChargePostalCode);}}
		/// <summary>Creates a new UpsShipmentEntity.ShipmentChargeCountryCode field instance</summary>
		public static EntityField2 ShipmentChargeCountryCode { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.ShipmentChargeCountryCode);}}
		/// <summary>Creates a new UpsShipmentEntity.UspsPackageID field instance</summary>
		public static EntityField2 UspsPackageID { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.UspsPackageID);}}
		/// <summary>Creates a new UpsShipmentEntity.RequestedLabelFormat field instance</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.RequestedLabelFormat);}}
		/// <summary>Creates a new UpsShipmentEntity.DalvaVelLabelID field instance</summary>
		public static EntityField2 DalvaVelLabelID { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.DalvaVelLabelID);}}
		/// <summary>Creates a new UpsShipmentEntity.CustomsRecipientTIN field instance</summary>
		public static EntityField2 CustomsRecipientTIN { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CustomsRecipientTIN);}}
		/// <summary>Creates a new UpsShipmentEntity.CustomsRecipientTINType field instance</summary>
		public static EntityField2 CustomsRecipientTINType { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.CustomsRecipientTINType);}}
		/// <summary>Creates a new UpsShipmentEntity.DeliveredDutyPaid field instance</summary>
		public static EntityField2 DeliveredDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(UpsShipmentFieldIndex.DeliveredDutyPaid);}}
	}
}
