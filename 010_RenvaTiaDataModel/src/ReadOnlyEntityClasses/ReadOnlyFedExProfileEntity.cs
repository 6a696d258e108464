/*
 * Builds an unchangeable snapshot of a shipping profile's FedEx settings from any
 * IFedExProfileEntity. The constructor records the new object in a shared objectMap under its
 * source. It then copies each value once into a get-only property, so nothing on the snapshot can
 * change after construction. Both AsReadOnly overloads return the instance itself, so asking a
 * snapshot for a read-only view never builds another copy and never touches the map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExProfileEntity : IFedExProfileEntity
	{
		/// <summary>
		/// No value is checked, trimmed or defaulted. Nulls, empty strings and integer codes
		/// outside any expected range are stored exactly as the source returns them. After the map
		/// entry, each statement writes only its own property, so the order of the copy statements
		/// carries no meaning.
		/// </summary>
		internal protected ReadOnlyFedExProfileEntity(IFedExProfileEntity source, IDictionary<object, object> objectMap)
		{
			// This entry is written before any value is read, so the map already points at this
			// snapshot while the copy runs. Setting through the indexer replaces an existing entry
			// for the same source rather than throwing. Converting one source twice with the same
			// map therefore leaves the map pointing at the newer snapshot.
			objectMap[source] = this;
			// ShippingProfileID is the only non-nullable value type here. Every other int and bool
			// is Nullable, so a source whose Service is null gives a snapshot whose Service is
			// null, not 0, and a null SaturdayDelivery stays null, not false.
			ShippingProfileID = source.ShippingProfileID;
			FedExAccountID = source.FedExAccountID;
			Service = source.Service;
			Signature = source.Signature;
			PackagingType = source.PackagingType;
			NonStandardContainer = source.NonStandardContainer;
			ReferenceCustomer = source.ReferenceCustomer;
			ReferenceInvoice = source.ReferenceInvoice;
			ReferencePO = source.ReferencePO;
			ReferenceShipmentIntegrity = source.ReferenceShipmentIntegrity;
			PayorTransportType = source.PayorTransportType;
			PayorTransportAccount = source.PayorTransportAccount;
			PayorDutiesType = source.PayorDutiesType;
			PayorDutiesAccount = source.PayorDutiesAccount;
			SaturdayDelivery = source.SaturdayDelivery;
			EmailNotifySender = source.EmailNotifySender;
			EmailNotifyRecipient = source.EmailNotifyRecipient;
			EmailNotifyOther = source.EmailNotifyOther;
			EmailNotifyOtherAddress = source.EmailNotifyOtherAddress;
			EmailNotifyMessage = source.EmailNotifyMessage;
			ResidentialDetermination = source.ResidentialDetermination;
			SmartPostIndicia = source.SmartPostIndicia;
			SmartPostEndorsement = source.SmartPostEndorsement;
			SmartPostConfirmation = source.SmartPostConfirmation;
			SmartPostCustomerManifest = source.SmartPostCustomerManifest;
			SmartPostHubID = source.SmartPostHubID;
			EmailNotifyBroker = source.EmailNotifyBroker;
			DropoffType = source.DropoffType;
			OriginResidentialDetermination = source.OriginResidentialDetermination;
			PayorTransportName = source.PayorTransportName;
			ReturnType = source.ReturnType;
			RmaNumber = source.RmaNumber;
			RmaReason = source.RmaReason;
			ReturnSaturdayPickup = source.ReturnSaturdayPickup;
			ReturnsClearance = source.ReturnsClearance;
			ReferenceFIMS = source.ReferenceFIMS;
			ThirdPartyConsignee = source.ThirdPartyConsignee;
			CreateCommercialInvoice = source.CreateCommercialInvoice;
			FileElectronically = source.FileElectronically;
			CustomsRecipientTIN = source.CustomsRecipientTIN;
			CustomsRecipientTINType = source.CustomsRecipientTINType;
			PayorCountryCode = source.PayorCountryCode;
			PayorPostalCode = source.PayorPostalCode;
			DeliveredDutyPaid = source.DeliveredDutyPaid;
			CustomsTinIssuingAuthority = source.CustomsTinIssuingAuthority;
			DeclarationStatement = source.DeclarationStatement;
		}

		/// <summary>
		/// Get-only auto-properties can be assigned only inside the constructor, so the snapshot's
		/// values are fixed once construction ends. String properties hold the same reference the
		/// source returned.
		/// </summary>
		public long ShippingProfileID { get; }
		public System.Nullable<long> FedExAccountID { get; }
		public System.Nullable<int> Service { get; }
		public System.Nullable<int> Signature { get; }
		public System.Nullable<int> PackagingType { get; }
		public System.Nullable<bool> NonStandardContainer { get; }
		public string ReferenceCustomer { get; }
		public string ReferenceInvoice { get; }
		public string ReferencePO { get; }
		public string ReferenceShipmentIntegrity { get; }
		public System.Nullable<int> PayorTransportType { get; }
		public string PayorTransportAccount { get; }
		public System.Nullable<int> PayorDutiesType { get; }
		public string PayorDutiesAccount { get; }
		public System.Nullable<bool> SaturdayDelivery { get; }
		public System.Nullable<int> EmailNotifySender { get; }
		public System.Nullable<int> EmailNotifyRecipient { get; }
		public System.Nullable<int> EmailNotifyOther { get; }
		public string EmailNotifyOtherAddress { get; }
		public string EmailNotifyMessage { get; }
		public System.Nullable<int> ResidentialDetermination { get; }
		public System.Nullable<int> SmartPostIndicia { get; }
		public System.Nullable<int> SmartPostEndorsement { get; }
		public System.Nullable<bool> SmartPostConfirmation { get; }
		public string SmartPostCustomerManifest { get; }
		public string SmartPostHubID { get; }
		public System.Nullable<int> EmailNotifyBroker { get; }
		public System.Nullable<int> DropoffType { get; }
		public System.Nullable<int> OriginResidentialDetermination { get; }
		public string PayorTransportName { get; }
		public System.Nullable<int> ReturnType { get; }
		public string RmaNumber { get; }
		public string RmaReason { get; }
		public System.Nullable<bool> ReturnSaturdayPickup { get; }
		public System.Nullable<bool> ReturnsClearance { get; }
		public string ReferenceFIMS { get; }
		public System.Nullable<bool> ThirdPartyConsignee { get; }
		public System.Nullable<bool> CreateCommercialInvoice { get; }
		public System.Nullable<bool> FileElectronically { get; }
		public string CustomsRecipientTIN { get; }
		public System.Nullable<int> CustomsRecipientTINType { get; }
		public string PayorCountryCode { get; }
		public string PayorPostalCode { get; }
		public System.Nullable<bool> DeliveredDutyPaid { get; }
		public string CustomsTinIssuingAuthority { get; }
		public System.Nullable<bool> DeclarationStatement { get; }

		/// <summary>
		/// The object is already read-only, so both overloads return this. The objectMap overload
		/// neither reads nor adds an entry, so calling it leaves the map exactly as it was.
		/// </summary>
		public IFedExProfileEntity AsReadOnly() => this;
		public IFedExProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
