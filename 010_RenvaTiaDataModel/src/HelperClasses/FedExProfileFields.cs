using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FedExProfileEntity</summary>
	public class FedExProfileFields
	{
		/// <summary>Creates a new FedExProfileEntity.ShippingProfileID field instance</summary>
		public static EntityField2 ShippingProfileID
		{
			// Each access builds a fresh field object rather than returning a shared one. A caller
			// can therefore give it an alias or an expression for one query without changing the
			// field another query uses. Keep a field and reuse it only when the same column must
			// appear more than once with the same settings.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ShippingProfileID);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.FedExAccountID field instance</summary>
		public static EntityField2 FedExAccountID
		{
			// The cast assumes the factory returns the adapter-style field type for every index of
			// this entity. Each property here passes its own index, so the property name and the
			// index member must stay matched one to one.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.FedExAccountID);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.Service field instance</summary>
		public static EntityField2 Service
		{
			// Filters and sort clauses built from this field compare against the stored service
			// value. The comparison value must be in the form the column holds, not the display
			// text.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.Service);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.Signature field instance</summary>
		public static EntityField2 Signature
		{
			// Like every property in this class, this is a static getter with no backing store.
			// Reading it many times in a loop allocates one field object per read.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.Signature);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PackagingType field instance</summary>
		public static EntityField2 PackagingType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PackagingType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.NonStandardContainer field instance</summary>
		public static EntityField2 NonStandardContainer
		{
			// Fields that hold yes or no settings, such as this one, can be filtered by comparing
			// against a boolean value through the same predicate helpers as any other column.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.NonStandardContainer);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReferenceCustomer field instance</summary>
		public static EntityField2 ReferenceCustomer
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReferenceCustomer);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReferenceInvoice field instance</summary>
		public static EntityField2 ReferenceInvoice
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReferenceInvoice);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReferencePO field instance</summary>
		public static EntityField2 ReferencePO
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReferencePO);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReferenceShipmentIntegrity field instance</summary>
		public static EntityField2 ReferenceShipmentIntegrity
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReferenceShipmentIntegrity);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorTransportType field instance</summary>
		public static EntityField2 PayorTransportType
		{
			// The payor fields come in type and account pairs. A filter that needs a particular
			// paying party usually has to test the type field together with its matching account
			// field.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorTransportType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorTransportAccount field instance</summary>
		public static EntityField2 PayorTransportAccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorTransportAccount);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorDutiesType field instance</summary>
		public static EntityField2 PayorDutiesType
		{
			// Duties payor follows the same type and account pairing as the transport payor above,
			// but it is a separate column. Changing one does not affect a filter on the other.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorDutiesType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorDutiesAccount field instance</summary>
		public static EntityField2 PayorDutiesAccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorDutiesAccount);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SaturdayDelivery field instance</summary>
		public static EntityField2 SaturdayDelivery
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SaturdayDelivery);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifySender field instance</summary>
		public static EntityField2 EmailNotifySender
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifySender);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifyRecipient field instance</summary>
		public static EntityField2 EmailNotifyRecipient
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifyRecipient);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifyOther field instance</summary>
		public static EntityField2 EmailNotifyOther
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifyOther);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifyOtherAddress field instance</summary>
		public static EntityField2 EmailNotifyOtherAddress
		{
			// This address column sits alongside the EmailNotifyOther setting. A query for
			// profiles that notify another party may need to check both fields.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifyOtherAddress);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifyMessage field instance</summary>
		public static EntityField2 EmailNotifyMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifyMessage);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ResidentialDetermination field instance</summary>
		public static EntityField2 ResidentialDetermination
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ResidentialDetermination);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SmartPostIndicia field instance</summary>
		public static EntityField2 SmartPostIndicia
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SmartPostIndicia);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SmartPostEndorsement field instance</summary>
		public static EntityField2 SmartPostEndorsement
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SmartPostEndorsement);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SmartPostConfirmation field instance</summary>
		public static EntityField2 SmartPostConfirmation
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SmartPostConfirmation);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SmartPostCustomerManifest field instance</summary>
		public static EntityField2 SmartPostCustomerManifest
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SmartPostCustomerManifest);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.SmartPostHubID field instance</summary>
		public static EntityField2 SmartPostHubID
		{
			// The hub value is stored per profile. Sorting or grouping on it works like any other
			// column field.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.SmartPostHubID);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.EmailNotifyBroker field instance</summary>
		public static EntityField2 EmailNotifyBroker
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.EmailNotifyBroker);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.DropoffType field instance</summary>
		public static EntityField2 DropoffType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.DropoffType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.OriginResidentialDetermination field instance</summary>
		public static EntityField2 OriginResidentialDetermination
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.OriginResidentialDetermination);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorTransportName field instance</summary>
		public static EntityField2 PayorTransportName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorTransportName);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReturnType field instance</summary>
		public static EntityField2 ReturnType
		{
			// The return fields that follow, RmaNumber, RmaReason and ReturnSaturdayPickup, are
			// separate columns. Selecting profiles by return settings means combining predicates
			// on each of them.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReturnType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.RmaNumber field instance</summary>
		public static EntityField2 RmaNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.RmaNumber);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.RmaReason field instance</summary>
		public static EntityField2 RmaReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.RmaReason);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReturnSaturdayPickup field instance</summary>
		public static EntityField2 ReturnSaturdayPickup
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReturnSaturdayPickup);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReturnsClearance field instance</summary>
		public static EntityField2 ReturnsClearance
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReturnsClearance);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ReferenceFIMS field instance</summary>
		public static EntityField2 ReferenceFIMS
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ReferenceFIMS);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.ThirdPartyConsignee field instance</summary>
		public static EntityField2 ThirdPartyConsignee
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.ThirdPartyConsignee);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.CreateCommercialInvoice field instance</summary>
		public static EntityField2 CreateCommercialInvoice
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.CreateCommercialInvoice);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.FileElectronically field instance</summary>
		public static EntityField2 FileElectronically
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.FileElectronically);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.CustomsRecipientTIN field instance</summary>
		public static EntityField2 CustomsRecipientTIN
		{
			// The recipient tax number, its type and the issuing authority further down are three
			// separate fields. A filter on one says nothing about the others.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.CustomsRecipientTIN);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.CustomsRecipientTINType field instance</summary>
		public static EntityField2 CustomsRecipientTINType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.CustomsRecipientTINType);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorCountryCode field instance</summary>
		public static EntityField2 PayorCountryCode
		{
			// The payor country and postal code are separate fields from the payor account fields
			// above. Matching on location needs its own predicates.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorCountryCode);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.PayorPostalCode field instance</summary>
		public static EntityField2 PayorPostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.PayorPostalCode);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.DeliveredDutyPaid field instance</summary>
		public static EntityField2 DeliveredDutyPaid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.DeliveredDutyPaid);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.CustomsTinIssuingAuthority field instance</summary>
		public static EntityField2 CustomsTinIssuingAuthority
		{
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.CustomsTinIssuingAuthority);}
		}
		
		/// <summary>Creates a new FedExProfileEntity.DeclarationStatement field instance</summary>
		public static EntityField2 DeclarationStatement
		{
			// This is the last field exposed here. A column added to the profile table needs a
			// matching index member and a property like this before queries can refer to it.
			get { return (EntityField2)EntityFieldFactory.Create(FedExProfileFieldIndex.DeclarationStatement);}
		}
	}
}
