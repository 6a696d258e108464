using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsProfile'.</summary>
	[Serializable]
	public partial class UpsProfileEntity : CommonEntityBase, EntityInterfaces.IUpsProfileEntity
	{
		public UpsProfileEntity() : base("UpsProfileEntity") { InitClassEmpty(null, null); }
		public UpsProfileEntity(IEntityFields2 fields) : base("UpsProfileEntity") { InitClassEmpty(null, fields); }
		public UpsProfileEntity(IValidator validator) : base("UpsProfileEntity") { InitClassEmpty(validator, null); }
		public UpsProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		public UpsProfileEntity(long shippingProfileID, IValidator validator) : base("UpsProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.UpsProfileRelations Relations
		{
			get { return new RelationClasses.UpsProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsProfileEntityFactory));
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
			get { return (int)EntityType.UpsProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity UpsProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)UpsProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)UpsProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The UpsAccountID property of the entity UpsProfile.</summary>
		public virtual System.Nullable<long> UpsAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)UpsProfileFieldIndex.UpsAccountID, true); } set { SetValue((int)UpsProfileFieldIndex.UpsAccountID, value); }
		}

		/// <summary>The Service property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.Service, true); } set { SetValue((int)UpsProfileFieldIndex.Service, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> SaturdayDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.SaturdayDelivery, true); } set { SetValue((int)UpsProfileFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The ResidentialDetermination property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> ResidentialDetermination
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.ResidentialDetermination, true); } set { SetValue((int)UpsProfileFieldIndex.ResidentialDetermination, value); }
		}

		/// <summary>The DeliveryConfirmation property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> DeliveryConfirmation
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.DeliveryConfirmation, true); } set { SetValue((int)UpsProfileFieldIndex.DeliveryConfirmation, value); }
		}

		/// <summary>The ReferenceNumber property of the entity UpsProfile.</summary>
		public virtual string ReferenceNumber
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ReferenceNumber, true); } set { SetValue((int)UpsProfileFieldIndex.ReferenceNumber, value); }
		}

		/// <summary>The ReferenceNumber2 property of the entity UpsProfile.</summary>
		public virtual string ReferenceNumber2
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ReferenceNumber2, true); } set { SetValue((int)UpsProfileFieldIndex.ReferenceNumber2, value); }
		}

		/// <summary>The PayorType property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> PayorType
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.PayorType, true); } set { SetValue((int)UpsProfileFieldIndex.PayorType, value); }
		}

		/// <summary>The PayorAccount property of the entity UpsProfile.</summary>
		public virtual string PayorAccount
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.PayorAccount, true); } set { SetValue((int)UpsProfileFieldIndex.PayorAccount, value); }
		}

		/// <summary>The PayorPostalCode property of the entity UpsProfile.</summary>
		public virtual string PayorPostalCode
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.PayorPostalCode, true); } set { SetValue((int)UpsProfileFieldIndex.PayorPostalCode, value); }
		}

		/// <summary>The PayorCountryCode property of the entity UpsProfile.</summary>
		public virtual string PayorCountryCode
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.PayorCountryCode, true); } set { SetValue((int)UpsProfileFieldIndex.PayorCountryCode, value); }
		}

		/// <summary>The EmailNotifySender property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> EmailNotifySender
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.EmailNotifySender, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifySender, value); }
		}

		/// <summary>The EmailNotifyRecipient property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> EmailNotifyRecipient
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.EmailNotifyRecipient, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifyRecipient, value); }
		}

		/// <summary>The EmailNotifyOther property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> EmailNotifyOther
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.EmailNotifyOther, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifyOther, value); }
		}

		/// <summary>The EmailNotifyOtherAddress property of the entity UpsProfile.</summary>
		public virtual string EmailNotifyOtherAddress
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.EmailNotifyOtherAddress, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifyOtherAddress, value); }
		}

		/// <summary>The EmailNotifyFrom property of the entity UpsProfile.</summary>
		public virtual string EmailNotifyFrom
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.EmailNotifyFrom, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifyFrom, value); }
		}

		/// <summary>The EmailNotifySubject property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> EmailNotifySubject
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.EmailNotifySubject, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifySubject, value); }
		}

		/// <summary>The EmailNotifyMessage property of the entity UpsProfile.</summary>
		public virtual string EmailNotifyMessage
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.EmailNotifyMessage, true); } set { SetValue((int)UpsProfileFieldIndex.EmailNotifyMessage, value); }
		}

		/// <summary>The ReturnService property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> ReturnService
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.ReturnService, true); } set { SetValue((int)UpsProfileFieldIndex.ReturnService, value); }
		}

		/// <summary>The ReturnUndeliverableEmail property of the entity UpsProfile.</summary>
		public virtual string ReturnUndeliverableEmail
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ReturnUndeliverableEmail, true); } set { SetValue((int)UpsProfileFieldIndex.ReturnUndeliverableEmail, value); }
		}

		/// <summary>The ReturnContents property of the entity UpsProfile.</summary>
		public virtual string ReturnContents
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ReturnContents, true); } set { SetValue((int)UpsProfileFieldIndex.ReturnContents, value); }
		}

		/// <summary>The Endorsement property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> Endorsement
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.Endorsement, true); } set { SetValue((int)UpsProfileFieldIndex.Endorsement, value); }
		}

		/// <summary>The Subclassification property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> Subclassification
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.Subclassification, true); } set { SetValue((int)UpsProfileFieldIndex.Subclassification, value); }
		}

		/// <summary>The PaperlessAdditionalDocumentation property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> PaperlessAdditionalDocumentation
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.PaperlessAdditionalDocumentation, true); } set { SetValue((int)UpsProfileFieldIndex.PaperlessAdditionalDocumentation, value); }
		}

		/// <summary>The ShipperRelease property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> ShipperRelease
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.ShipperRelease, true); } set { SetValue((int)UpsProfileFieldIndex.ShipperRelease, value); }
		}

		/// <summary>The CarbonNeutral property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> CarbonNeutral
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.CarbonNeutral, true); } set { SetValue((int)UpsProfileFieldIndex.CarbonNeutral, value); }
		}

		/// <summary>The CommercialPaperlessInvoice property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> CommercialPaperlessInvoice
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.CommercialPaperlessInvoice, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialPaperlessInvoice, value); }
		}

		/// <summary>The CostCenter property of the entity UpsProfile.</summary>
		public virtual string CostCenter
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.CostCenter, true); } set { SetValue((int)UpsProfileFieldIndex.CostCenter, value); }
		}

		/// <summary>The IrregularIndicator property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> IrregularIndicator
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.IrregularIndicator, true); } set { SetValue((int)UpsProfileFieldIndex.IrregularIndicator, value); }
		}

		/// <summary>The Cn22Number property of the entity UpsProfile.</summary>
		public virtual string Cn22Number
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.Cn22Number, true); } set { SetValue((int)UpsProfileFieldIndex.Cn22Number, value); }
		}

		/// <summary>The ShipmentChargeType property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> ShipmentChargeType
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.ShipmentChargeType, true); } set { SetValue((int)UpsProfileFieldIndex.ShipmentChargeType, value); }
		}

		/// <summary>The ShipmentChargeAccount property of the entity UpsProfile.</summary>
		public virtual string ShipmentChargeAccount
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ShipmentChargeAccount, true); } set { SetValue((int)UpsProfileFieldIndex.ShipmentChargeAccount, value); }
		}

		/// <summary>The ShipmentChargePostalCode property of the entity UpsProfile.</summary>
		public virtual string ShipmentChargePostalCode
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ShipmentChargePostalCode, true); } set { SetValue((int)UpsProfileFieldIndex.ShipmentChargePostalCode, value); }
		}

		/// <summary>The ShipmentChargeCountryCode property of the entity UpsProfile.</summary>
		public virtual string ShipmentChargeCountryCode
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.ShipmentChargeCountryCode, true); } set { SetValue((int)UpsProfileFieldIndex.ShipmentChargeCountryCode, value); }
		}

		/// <summary>The UspsPackageID property of the entity UpsProfile.</summary>
		public virtual string UspsPackageID
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.UspsPackageID, true); } set { SetValue((int)UpsProfileFieldIndex.UspsPackageID, value); }
		}

		/// <summary>The CustomsDescription property of the entity UpsProfile.</summary>
		public virtual string CustomsDescription
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.CustomsDescription, true); } set { SetValue((int)UpsProfileFieldIndex.CustomsDescription, value); }
		}

		/// <summary>The CustomsRecipientTIN property of the entity UpsProfile.</summary>
		public virtual string CustomsRecipientTIN
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.CustomsRecipientTIN, true); } set { SetValue((int)UpsProfileFieldIndex.CustomsRecipientTIN, value); }
		}

		/// <summary>The CustomsRecipientTINType property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> CustomsRecipientTINType
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.CustomsRecipientTINType, true); } set { SetValue((int)UpsProfileFieldIndex.CustomsRecipientTINType, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity UpsProfile.</summary>
		public virtual System.Nullable<bool> DeliveredDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfileFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)UpsProfileFieldIndex.DeliveredDutyPaid, value); }
		}

		/// <summary>The CommercialInvoiceTermsOfSale property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> CommercialInvoiceTermsOfSale
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.CommercialInvoiceTermsOfSale, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoiceTermsOfSale, value); }
		}

		/// <summary>The CommercialInvoicePurpose property of the entity UpsProfile.</summary>
		public virtual System.Nullable<int> CommercialInvoicePurpose
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfileFieldIndex.CommercialInvoicePurpose, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoicePurpose, value); }
		}

		/// <summary>The CommercialInvoiceComments property of the entity UpsProfile.</summary>
		public virtual string CommercialInvoiceComments
		{
			get { return (string)GetValue((int)UpsProfileFieldIndex.CommercialInvoiceComments, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoiceComments, value); }
		}

		/// <summary>The CommercialInvoiceFreight property of the entity UpsProfile.</summary>
		public virtual System.Nullable<decimal> CommercialInvoiceFreight
		{
			get { return (System.Nullable<decimal>)GetValue((int)UpsProfileFieldIndex.CommercialInvoiceFreight, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoiceFreight, value); }
		}

		/// <summary>The CommercialInvoiceInsurance property of the entity UpsProfile.</summary>
		public virtual System.Nullable<decimal> CommercialInvoiceInsurance
		{
			get { return (System.Nullable<decimal>)GetValue((int)UpsProfileFieldIndex.CommercialInvoiceInsurance, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoiceInsurance, value); }
		}

		/// <summary>The CommercialInvoiceOther property of the entity UpsProfile.</summary>
		public virtual System.Nullable<decimal> CommercialInvoiceOther
		{
			get { return (System.Nullable<decimal>)GetValue((int)UpsProfileFieldIndex.CommercialInvoiceOther, true); } set { SetValue((int)UpsProfileFieldIndex.CommercialInvoiceOther, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IUpsProfileEntity.ShippingProfile => ShippingProfile;
	}
}
