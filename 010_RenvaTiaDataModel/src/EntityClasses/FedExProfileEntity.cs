using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FedExProfile'.</summary>
	[Serializable]
	public partial class FedExProfileEntity : CommonEntityBase
	{
		public FedExProfileEntity() : base("FedExProfileEntity") { InitClassEmpty(null, null); }
		public FedExProfileEntity(IEntityFields2 fields) : base("FedExProfileEntity") { InitClassEmpty(null, fields); }
		public FedExProfileEntity(IValidator validator) : base("FedExProfileEntity") { InitClassEmpty(validator, null); }
		public FedExProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		public FedExProfileEntity(long shippingProfileID, IValidator validator) : base("FedExProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected FedExProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.FedExProfileRelations Relations
		{
			get { return new RelationClasses.FedExProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FedExProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExProfileEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.FedExProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity FedExProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)FedExProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)FedExProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The FedExAccountID property of the entity FedExProfile.</summary>
		public virtual System.Nullable<long> FedExAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)FedExProfileFieldIndex.FedExAccountID, true); } set { SetValue((int)FedExProfileFieldIndex.FedExAccountID, value); }
		}

		/// <summary>The Service property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.Service, true); } set { SetValue((int)FedExProfileFieldIndex.Service, value); }
		}

		/// <summary>The Signature property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> Signature
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.Signature, true); } set { SetValue((int)FedExProfileFieldIndex.Signature, value); }
		}

		/// <summary>The PackagingType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> PackagingType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.PackagingType, true); } set { SetValue((int)FedExProfileFieldIndex.PackagingType, value); }
		}

		/// <summary>The NonStandardContainer property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> NonStandardContainer
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.NonStandardContainer, true); } set { SetValue((int)FedExProfileFieldIndex.NonStandardContainer, value); }
		}

		/// <summary>The ReferenceCustomer property of the entity FedExProfile.</summary>
		public virtual string ReferenceCustomer
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.ReferenceCustomer, true); } set { SetValue((int)FedExProfileFieldIndex.ReferenceCustomer, value); }
		}

		/// <summary>The ReferenceInvoice property of the entity FedExProfile.</summary>
		public virtual string ReferenceInvoice
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.ReferenceInvoice, true); } set { SetValue((int)FedExProfileFieldIndex.ReferenceInvoice, value); }
		}

		/// <summary>The ReferencePO property of the entity FedExProfile.</summary>
		public virtual string ReferencePO
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.ReferencePO, true); } set { SetValue((int)FedExProfileFieldIndex.ReferencePO, value); }
		}

		/// <summary>The ReferenceShipmentIntegrity property of the entity FedExProfile.</summary>
		public virtual string ReferenceShipmentIntegrity
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.ReferenceShipmentIntegrity, true); } set { SetValue((int)FedExProfileFieldIndex.ReferenceShipmentIntegrity, value); }
		}

		/// <summary>The PayorTransportType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> PayorTransportType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.PayorTransportType, true); } set { SetValue((int)FedExProfileFieldIndex.PayorTransportType, value); }
		}

		/// <summary>The PayorTransportAccount property of the entity FedExProfile.</summary>
		public virtual string PayorTransportAccount
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.PayorTransportAccount, true); } set { SetValue((int)FedExProfileFieldIndex.PayorTransportAccount, value); }
		}

		/// <summary>The PayorDutiesType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> PayorDutiesType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.PayorDutiesType, true); } set { SetValue((int)FedExProfileFieldIndex.PayorDutiesType, value); }
		}

		/// <summary>The PayorDutiesAccount property of the entity FedExProfile.</summary>
		public virtual string PayorDutiesAccount
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.PayorDutiesAccount, true); } set { SetValue((int)FedExProfileFieldIndex.PayorDutiesAccount, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> SaturdayDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.SaturdayDelivery, true); } set { SetValue((int)FedExProfileFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The EmailNotifySender property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> EmailNotifySender
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.EmailNotifySender, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifySender, value); }
		}

		/// <summary>The EmailNotifyRecipient property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> EmailNotifyRecipient
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.EmailNotifyRecipient, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifyRecipient, value); }
		}

		/// <summary>The EmailNotifyOther property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> EmailNotifyOther
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.EmailNotifyOther, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifyOther, value); }
		}

		/// <summary>The EmailNotifyOtherAddress property of the entity FedExProfile.</summary>
		public virtual string EmailNotifyOtherAddress
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.EmailNotifyOtherAddress, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifyOtherAddress, value); }
		}

		/// <summary>The EmailNotifyMessage property of the entity FedExProfile.</summary>
		public virtual string EmailNotifyMessage
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.EmailNotifyMessage, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifyMessage, value); }
		}

		/// <summary>The ResidentialDetermination property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> ResidentialDetermination
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.ResidentialDetermination, true); } set { SetValue((int)FedExProfileFieldIndex.ResidentialDetermination, value); }
		}

		/// <summary>The SmartPostIndicia property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> SmartPostIndicia
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.SmartPostIndicia, true); } set { SetValue((int)FedExProfileFieldIndex.SmartPostIndicia, value); }
		}

		/// <summary>The SmartPostEndorsement property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> SmartPostEndorsement
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.SmartPostEndorsement, true); } set { SetValue((int)FedExProfileFieldIndex.SmartPostEndorsement, value); }
		}

		/// <summary>The SmartPostConfirmation property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> SmartPostConfirmation
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.SmartPostConfirmation, true); } set { SetValue((int)FedExProfileFieldIndex.SmartPostConfirmation, value); }
		}

		/// <summary>The SmartPostCustomerManifest property of the entity FedExProfile.</summary>
		public virtual string SmartPostCustomerManifest
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.SmartPostCustomerManifest, true); } set { SetValue((int)FedExProfileFieldIndex.SmartPostCustomerManifest, value); }
		}

		/// <summary>The SmartPostHubID property of the entity FedExProfile.</summary>
		public virtual string SmartPostHubID
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.SmartPostHubID, true); } set { SetValue((int)FedExProfileFieldIndex.SmartPostHubID, value); }
		}

		/// <summary>The EmailNotifyBroker property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> EmailNotifyBroker
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.EmailNotifyBroker, true); } set { SetValue((int)FedExProfileFieldIndex.EmailNotifyBroker, value); }
		}

		/// <summary>The DropoffType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> DropoffType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.DropoffType, true); } set { SetValue((int)FedExProfileFieldIndex.DropoffType, value); }
		}

		/// <summary>The OriginResidentialDetermination property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> OriginResidentialDetermination
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.OriginResidentialDetermination, true); } set { SetValue((int)FedExProfileFieldIndex.OriginResidentialDetermination, value); }
		}

		/// <summary>The PayorTransportName property of the entity FedExProfile.</summary>
		public virtual string PayorTransportName
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.PayorTransportName, true); } set { SetValue((int)FedExProfileFieldIndex.PayorTransportName, value); }
		}

		/// <summary>The ReturnType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> ReturnType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.ReturnType, true); } set { SetValue((int)FedExProfileFieldIndex.ReturnType, value); }
		}

		/// <summary>The RmaNumber property of the entity FedExProfile.</summary>
		public virtual string RmaNumber
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.RmaNumber, true); } set { SetValue((int)FedExProfileFieldIndex.RmaNumber, value); }
		}

		/// <summary>The RmaReason property of the entity FedExProfile.</summary>
		public virtual string RmaReason
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.RmaReason, true); } set { SetValue((int)FedExProfileFieldIndex.RmaReason, value); }
		}

		/// <summary>The ReturnSaturdayPickup property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> ReturnSaturdayPickup
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.ReturnSaturdayPickup, true); } set { SetValue((int)FedExProfileFieldIndex.ReturnSaturdayPickup, value); }
		}

		/// <summary>The ReturnsClearance property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> ReturnsClearance
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.ReturnsClearance, true); } set { SetValue((int)FedExProfileFieldIndex.ReturnsClearance, value); }
		}

		/// <summary>The ReferenceFIMS property of the entity FedExProfile.</summary>
		public virtual string ReferenceFIMS
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.ReferenceFIMS, true); } set { SetValue((int)FedExProfileFieldIndex.ReferenceFIMS, value); }
		}

		/// <summary>The ThirdPartyConsignee property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> ThirdPartyConsignee
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.ThirdPartyConsignee, true); } set { SetValue((int)FedExProfileFieldIndex.ThirdPartyConsignee, value); }
		}

		/// <summary>The CreateCommercialInvoice property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> CreateCommercialInvoice
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.CreateCommercialInvoice, true); } set { SetValue((int)FedExProfileFieldIndex.CreateCommercialInvoice, value); }
		}

		/// <summary>The FileElectronically property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> FileElectronically
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.FileElectronically, true); } set { SetValue((int)FedExProfileFieldIndex.FileElectronically, value); }
		}

		/// <summary>The CustomsRecipientTIN property of the entity FedExProfile.</summary>
		public virtual string CustomsRecipientTIN
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.CustomsRecipientTIN, true); } set { SetValue((int)FedExProfileFieldIndex.CustomsRecipientTIN, value); }
		}

		/// <summary>The CustomsRecipientTINType property of the entity FedExProfile.</summary>
		public virtual System.Nullable<int> CustomsRecipientTINType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfileFieldIndex.CustomsRecipientTINType, true); } set { SetValue((int)FedExProfileFieldIndex.CustomsRecipientTINType, value); }
		}

		/// <summary>The PayorCountryCode property of the entity FedExProfile.</summary>
		public virtual string PayorCountryCode
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.PayorCountryCode, true); } set { SetValue((int)FedExProfileFieldIndex.PayorCountryCode, value); }
		}

		/// <summary>The PayorPostalCode property of the entity FedExProfile.</summary>
		public virtual string PayorPostalCode
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.PayorPostalCode, true); } set { SetValue((int)FedExProfileFieldIndex.PayorPostalCode, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> DeliveredDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)FedExProfileFieldIndex.DeliveredDutyPaid, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity FedExProfile.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)FedExProfileFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)FedExProfileFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The DeclarationStatement property of the entity FedExProfile.</summary>
		public virtual System.Nullable<bool> DeclarationStatement
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfileFieldIndex.DeclarationStatement, true); } set { SetValue((int)FedExProfileFieldIndex.DeclarationStatement, value); }
		}

	}
}
