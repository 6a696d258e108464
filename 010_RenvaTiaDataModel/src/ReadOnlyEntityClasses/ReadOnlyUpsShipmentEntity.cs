/*
 * Takes an immutable snapshot of a shipment's carrier-specific data: service, cash-on-delivery,
 * reference numbers, payor and shipment-charge accounts, notification settings, customs and
 * commercial-invoice values, return options and label settings. Packages is the only member that
 * is itself a collection of entities. The constructor turns each package into its own snapshot
 * through AsReadOnly and passes the same object map along, so the whole shipment and its packages
 * are copied in one pass. Every other member is a value type or a string, so once the constructor
 * finishes, nothing in this object can change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsShipmentEntity : IUpsShipmentEntity
	{
		internal protected ReadOnlyUpsShipmentEntity(IUpsShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// The shipment is registered before its packages are converted. Any code in the
			// package conversion that looks up this source in the map therefore finds this
			// instance, even though it is not yet fully built.
			objectMap[source] = this;
			// ShipmentID is the shipment key, and the package snapshots carry the same value in
			// their own ShipmentID field.
			ShipmentID = source.ShipmentID;
			UpsAccountID = source.UpsAccountID;
			// A null package list becomes an empty list, so readers never see a null Packages.
			// ToList runs the conversion at once: a source with three packages gives a list of
			// three snapshots built now, in source order, rather than a query that would read the
			// live source later. An empty source list gives an empty list.
			Packages = source.Packages?.Select(x => x.AsReadOnly(objectMap)).ToList() ?? new List<IUpsPackageEntity>();
			Service = source.Service;
			SaturdayDelivery = source.SaturdayDelivery;
			CodEnabled = source.CodEnabled;
			// Decimal amounts such as CodAmount are copied exactly, and they are copied even when
			// CodEnabled is false.
			CodAmount = source.CodAmount;
			CodPaymentType = source.CodPaymentType;
			DeliveryConfirmation = source.DeliveryConfirmation;
			ReferenceNumber = source.ReferenceNumber;
			ReferenceNumber2 = source.ReferenceNumber2;
			// The payor fields and the shipment-charge fields are separate sets of values, each
			// copied as is. Neither set is derived from the other.
			PayorType = source.PayorType;
			PayorAccount = source.PayorAccount;
			PayorPostalCode = source.PayorPostalCode;
			PayorCountryCode = source.PayorCountryCode;
			// The notify flags are ints rather than bools and are copied without interpretation.
			EmailNotifySender = source.EmailNotifySender;
			EmailNotifyRecipient = source.EmailNotifyRecipient;
			EmailNotifyOther = source.EmailNotifyOther;
			EmailNotifyOtherAddress = source.EmailNotifyOtherAddress;
			EmailNotifyFrom = source.EmailNotifyFrom;
			EmailNotifySubject = source.EmailNotifySubject;
			EmailNotifyMessage = source.EmailNotifyMessage;
			CustomsDocumentsOnly = source.CustomsDocumentsOnly;
			CustomsDescription = source.CustomsDescription;
			CommercialPaperlessInvoice = source.CommercialPaperlessInvoice;
			CommercialInvoiceTermsOfSale = source.CommercialInvoiceTermsOfSale;
			CommercialInvoicePurpose = source.CommercialInvoicePurpose;
			CommercialInvoiceComments = source.CommercialInvoiceComments;
			// The commercial-invoice amounts are decimals copied exactly. For example, freight of
			// 15.00 stays 15.00.
			CommercialInvoiceFreight = source.CommercialInvoiceFreight;
			CommercialInvoiceInsurance = source.CommercialInvoiceInsurance;
			CommercialInvoiceOther = source.CommercialInvoiceOther;
			WorldShipStatus = source.WorldShipStatus;
			PublishedCharges = source.PublishedCharges;
			NegotiatedRate = source.NegotiatedRate;
			ReturnService = source.ReturnService;
			ReturnUndeliverableEmail = source.ReturnUndeliverableEmail;
			ReturnContents = source.ReturnContents;
			UspsTrackingNumber = source.UspsTrackingNumber;
			Endorsement = source.Endorsement;
			Subclassification = source.Subclassification;
			PaperlessAdditionalDocumentation = source.PaperlessAdditionalDocumentation;
			ShipperRelease = source.ShipperRelease;
			CarbonNeutral = source.CarbonNeutral;
			CostCenter = source.CostCenter;
			IrregularIndicator = source.IrregularIndicator;
			Cn22Number = source.Cn22Number;
			ShipmentChargeType = source.ShipmentChargeType;
			ShipmentChargeAccount = source.ShipmentChargeAccount;
			ShipmentChargePostalCode = source.ShipmentChargePostalCode;
			ShipmentChargeCountryCode = source.ShipmentChargeCountryCode;
			UspsPackageID = source.UspsPackageID;
			RequestedLabelFormat = source.RequestedLabelFormat;
			DalvaVelLabelID = source.DalvaVelLabelID;
			CustomsRecipientTIN = source.CustomsRecipientTIN;
			// The last two fields are nullable, and null is kept as null rather than being
			// replaced by a default.
			CustomsRecipientTINType = source.CustomsRecipientTINType;
			DeliveredDutyPaid = source.DeliveredDutyPaid;
		}

		public long ShipmentID { get; }
		public long UpsAccountID { get; }
		public int Service { get; }
		public bool SaturdayDelivery { get; }
		public bool CodEnabled { get; }
		public decimal CodAmount { get; }
		public int CodPaymentType { get; }
		public int DeliveryConfirmation { get; }
		public string ReferenceNumber { get; }
		public string ReferenceNumber2 { get; }
		public int PayorType { get; }
		public string PayorAccount { get; }
		public string PayorPostalCode { get; }
		public string PayorCountryCode { get; }
		public int EmailNotifySender { get; }
		public int EmailNotifyRecipient { get; }
		public int EmailNotifyOther { get; }
		public string EmailNotifyOtherAddress { get; }
		public string EmailNotifyFrom { get; }
		public int EmailNotifySubject { get; }
		public string EmailNotifyMessage { get; }
		public bool CustomsDocumentsOnly { get; }
		public string CustomsDescription { get; }
		public bool CommercialPaperlessInvoice { get; }
		public int CommercialInvoiceTermsOfSale { get; }
		public int CommercialInvoicePurpose { get; }
		public string CommercialInvoiceComments { get; }
		public decimal CommercialInvoiceFreight { get; }
		public decimal CommercialInvoiceInsurance { get; }
		public decimal CommercialInvoiceOther { get; }
		public int WorldShipStatus { get; }
		public decimal PublishedCharges { get; }
		public bool NegotiatedRate { get; }
		public int ReturnService { get; }
		public string ReturnUndeliverableEmail { get; }
		public string ReturnContents { get; }
		public string UspsTrackingNumber { get; }
		public int Endorsement { get; }
		public int Subclassification { get; }
		public bool PaperlessAdditionalDocumentation { get; }
		public bool ShipperRelease { get; }
		public bool CarbonNeutral { get; }
		public string CostCenter { get; }
		public int IrregularIndicator { get; }
		public string Cn22Number { get; }
		public int ShipmentChargeType { get; }
		public string ShipmentChargeAccount { get; }
		public string ShipmentChargePostalCode { get; }
		public string ShipmentChargeCountryCode { get; }
		public string UspsPackageID { get; }
		public int RequestedLabelFormat { get; }
		public string DalvaVelLabelID { get; }
		public string CustomsRecipientTIN { get; }
		/// <summary>
		/// Null means the source has no value, and it is preserved as null.
		/// </summary>
		public System.Nullable<int> CustomsRecipientTINType { get; }
		public System.Nullable<bool> DeliveredDutyPaid { get; }

		/// <summary>
		/// Declared as IEnumerable, but it always holds the List built in the constructor.
		/// Enumerating it any number of times returns the same snapshots.
		/// </summary>
		public IEnumerable<IUpsPackageEntity> Packages { get; }
		/// <summary>
		/// Both overloads return this instance. The map is not consulted, because the packages were
		/// already converted when the snapshot was built.
		/// </summary>
		public IUpsShipmentEntity AsReadOnly() => this;
		public IUpsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
