using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsShipment'.</summary>
	[Serializable]
	public partial class UpsShipmentEntity : CommonEntityBase, EntityInterfaces.IUpsShipmentEntity
	{
		public UpsShipmentEntity() : base("UpsShipmentEntity") { InitClassEmpty(null, null); }
		public UpsShipmentEntity(IEntityFields2 fields) : base("UpsShipmentEntity") { InitClassEmpty(null, fields); }
		public UpsShipmentEntity(IValidator validator) : base("UpsShipmentEntity") { InitClassEmpty(validator, null); }
		public UpsShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public UpsShipmentEntity(long shipmentID, IValidator validator) : base("UpsShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		public static IPrefetchPathElement2 PrefetchPathPackages { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<UpsPackageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UpsPackageEntityFactory))), UpsShipmentEntity.Relations.UpsPackageEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.UpsShipmentEntity, (int)RenvaTia.Data.Model.EntityType.UpsPackageEntity, 0, null, null, null, null, "Packages", RelationType.OneToMany); } }

		/// <summary>The related entity of type 'ShipmentEntity'.</summary>
		public virtual ShipmentEntity Shipment { get; set; }

		/// <summary>The related entities of type 'UpsPackageEntity'.</summary>
		public virtual HelperClasses.EntityCollection<UpsPackageEntity> Packages { get; } = new HelperClasses.EntityCollection<UpsPackageEntity>();
		IEnumerable<EntityInterfaces.IUpsPackageEntity> EntityInterfaces.IUpsShipmentEntity.Packages => Packages;

		/// <summary>The collections of related entities, saved after the shipment when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.Packages };
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsShipmentRelations Relations
		{
			get { return new RelationClasses.UpsShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsShipmentEntityFactory));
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
			get { return (int)EntityType.UpsShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity UpsShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)UpsShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The UpsAccountID property of the entity UpsShipment.</summary>
		public virtual long UpsAccountID
		{
			get { return (long)GetValue((int)UpsShipmentFieldIndex.UpsAccountID, true); } set { SetValue((int)UpsShipmentFieldIndex.UpsAccountID, value); }
		}

		/// <summary>The Service property of the entity UpsShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.Service, true); } set { SetValue((int)UpsShipmentFieldIndex.Service, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity UpsShipment.</summary>
		public virtual bool SaturdayDelivery
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)UpsShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The CodEnabled property of the entity UpsShipment.</summary>
		public virtual bool CodEnabled
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.CodEnabled, true); } set { SetValue((int)UpsShipmentFieldIndex.CodEnabled, value); }
		}

		/// <summary>The CodAmount property of the entity UpsShipment.</summary>
		public virtual decimal CodAmount
		{
			get { return (decimal)GetValue((int)UpsShipmentFieldIndex.CodAmount, true); } set { SetValue((int)UpsShipmentFieldIndex.CodAmount, value); }
		}

		/// <summary>The CodPaymentType property of the entity UpsShipment.</summary>
		public virtual int CodPaymentType
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.CodPaymentType, true); } set { SetValue((int)UpsShipmentFieldIndex.CodPaymentType, value); }
		}

		/// <summary>The DeliveryConfirmation property of the entity UpsShipment.</summary>
		public virtual int DeliveryConfirmation
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.DeliveryConfirmation, true); } set { SetValue((int)UpsShipmentFieldIndex.DeliveryConfirmation, value); }
		}

		/// <summary>The ReferenceNumber property of the entity UpsShipment.</summary>
		public virtual string ReferenceNumber
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ReferenceNumber, true); } set { SetValue((int)UpsShipmentFieldIndex.ReferenceNumber, value); }
		}

		/// <summary>The ReferenceNumber2 property of the entity UpsShipment.</summary>
		public virtual string ReferenceNumber2
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ReferenceNumber2, true); } set { SetValue((int)UpsShipmentFieldIndex.ReferenceNumber2, value); }
		}

		/// <summary>The PayorType property of the entity UpsShipment.</summary>
		public virtual int PayorType
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.PayorType, true); } set { SetValue((int)UpsShipmentFieldIndex.PayorType, value); }
		}

		/// <summary>The PayorAccount property of the entity UpsShipment.</summary>
		public virtual string PayorAccount
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.PayorAccount, true); } set { SetValue((int)UpsShipmentFieldIndex.PayorAccount, value); }
		}

		/// <summary>The PayorPostalCode property of the entity UpsShipment.</summary>
		public virtual string PayorPostalCode
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.PayorPostalCode, true); } set { SetValue((int)UpsShipmentFieldIndex.PayorPostalCode, value); }
		}

		/// <summary>The PayorCountryCode property of the entity UpsShipment.</summary>
		public virtual string PayorCountryCode
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.PayorCountryCode, true); } set { SetValue((int)UpsShipmentFieldIndex.PayorCountryCode, value); }
		}

		/// <summary>The EmailNotifySender property of the entity UpsShipment.</summary>
		public virtual int EmailNotifySender
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.EmailNotifySender, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifySender, value); }
		}

		/// <summary>The EmailNotifyRecipient property of the entity UpsShipment.</summary>
		public virtual int EmailNotifyRecipient
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.EmailNotifyRecipient, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifyRecipient, value); }
		}

		/// <summary>The EmailNotifyOther property of the entity UpsShipment.</summary>
		public virtual int EmailNotifyOther
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.EmailNotifyOther, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifyOther, value); }
		}

		/// <summary>The EmailNotifyOtherAddress property of the entity UpsShipment.</summary>
		public virtual string EmailNotifyOtherAddress
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.EmailNotifyOtherAddress, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifyOtherAddress, value); }
		}

		/// <summary>The EmailNotifyFrom property of the entity UpsShipment.</summary>
		public virtual string EmailNotifyFrom
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.EmailNotifyFrom, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifyFrom, value); }
		}

		/// <summary>The EmailNotifySubject property of the entity UpsShipment.</summary>
		public virtual int EmailNotifySubject
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.EmailNotifySubject, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifySubject, value); }
		}

		/// <summary>The EmailNotifyMessage property of the entity UpsShipment.</summary>
		public virtual string EmailNotifyMessage
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.EmailNotifyMessage, true); } set { SetValue((int)UpsShipmentFieldIndex.EmailNotifyMessage, value); }
		}

		/// <summary>The CustomsDocumentsOnly property of the entity UpsShipment.</summary>
		public virtual bool CustomsDocumentsOnly
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.CustomsDocumentsOnly, true); } set { SetValue((int)UpsShipmentFieldIndex.CustomsDocumentsOnly, value); }
		}

		/// <summary>The CustomsDescription property of the entity UpsShipment.</summary>
		public virtual string CustomsDescription
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.CustomsDescription, true); } set { SetValue((int)UpsShipmentFieldIndex.CustomsDescription, value); }
		}

		/// <summary>The CommercialPaperlessInvoice property of the entity UpsShipment.</summary>
		public virtual bool CommercialPaperlessInvoice
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.CommercialPaperlessInvoice, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialPaperlessInvoice, value); }
		}

		/// <summary>The CommercialInvoiceTermsOfSale property of the entity UpsShipment.</summary>
		public virtual int CommercialInvoiceTermsOfSale
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.CommercialInvoiceTermsOfSale, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoiceTermsOfSale, value); }
		}

		/// <summary>The CommercialInvoicePurpose property of the entity UpsShipment.</summary>
		public virtual int CommercialInvoicePurpose
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.CommercialInvoicePurpose, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoicePurpose, value); }
		}

		/// <summary>The CommercialInvoiceComments property of the entity UpsShipment.</summary>
		public virtual string CommercialInvoiceComments
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.CommercialInvoiceComments, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoiceComments, value); }
		}

		/// <summary>The CommercialInvoiceFreight property of the entity UpsShipment.</summary>
		public virtual decimal CommercialInvoiceFreight
		{
			get { return (decimal)GetValue((int)UpsShipmentFieldIndex.CommercialInvoiceFreight, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoiceFreight, value); }
		}

		/// <summary>The CommercialInvoiceInsurance property of the entity UpsShipment.</summary>
		public virtual decimal CommercialInvoiceInsurance
		{
			get { return (decimal)GetValue((int)UpsShipmentFieldIndex.CommercialInvoiceInsurance, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoiceInsurance, value); }
		}

		/// <summary>The CommercialInvoiceOther property of the entity UpsShipment.</summary>
		public virtual decimal CommercialInvoiceOther
		{
			get { return (decimal)GetValue((int)UpsShipmentFieldIndex.CommercialInvoiceOther, true); } set { SetValue((int)UpsShipmentFieldIndex.CommercialInvoiceOther, value); }
		}

		/// <summary>The WorldShipStatus property of the entity UpsShipment.</summary>
		public virtual int WorldShipStatus
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.WorldShipStatus, true); } set { SetValue((int)UpsShipmentFieldIndex.WorldShipStatus, value); }
		}

		/// <summary>The PublishedCharges property of the entity UpsShipment.</summary>
		public virtual decimal PublishedCharges
		{
			get { return (decimal)GetValue((int)UpsShipmentFieldIndex.PublishedCharges, true); } set { SetValue((int)UpsShipmentFieldIndex.PublishedCharges, value); }
		}

		/// <summary>The NegotiatedRate property of the entity UpsShipment.</summary>
		public virtual bool NegotiatedRate
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.NegotiatedRate, true); } set { SetValue((int)UpsShipmentFieldIndex.NegotiatedRate, value); }
		}

		/// <summary>The ReturnService property of the entity UpsShipment.</summary>
		public virtual int ReturnService
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.ReturnService, true); } set { SetValue((int)UpsShipmentFieldIndex.ReturnService, value); }
		}

		/// <summary>The ReturnUndeliverableEmail property of the entity UpsShipment.</summary>
		public virtual string ReturnUndeliverableEmail
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ReturnUndeliverableEmail, true); } set { SetValue((int)UpsShipmentFieldIndex.ReturnUndeliverableEmail, value); }
		}

		/// <summary>The ReturnContents property of the entity UpsShipment.</summary>
		public virtual string ReturnContents
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ReturnContents, true); } set { SetValue((int)UpsShipmentFieldIndex.ReturnContents, value); }
		}

		/// <summary>The UspsTrackingNumber property of the entity UpsShipment.</summary>
		public virtual string UspsTrackingNumber
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.UspsTrackingNumber, true); } set { SetValue((int)UpsShipmentFieldIndex.UspsTrackingNumber, value); }
		}

		/// <summary>The Endorsement property of the entity UpsShipment.</summary>
		public virtual int Endorsement
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.Endorsement, true); } set { SetValue((int)UpsShipmentFieldIndex.Endorsement, value); }
		}

		/// <summary>The Subclassification property of the entity UpsShipment.</summary>
		public virtual int Subclassification
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.Subclassification, true); } set { SetValue((int)UpsShipmentFieldIndex.Subclassification, value); }
		}

		/// <summary>The PaperlessAdditionalDocumentation property of the entity UpsShipment.</summary>
		public virtual bool PaperlessAdditionalDocumentation
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.PaperlessAdditionalDocumentation, true); } set { SetValue((int)UpsShipmentFieldIndex.PaperlessAdditionalDocumentation, value); }
		}

		/// <summary>The ShipperRelease property of the entity UpsShipment.</summary>
		public virtual bool ShipperRelease
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.ShipperRelease, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipperRelease, value); }
		}

		/// <summary>The CarbonNeutral property of the entity UpsShipment.</summary>
		public virtual bool CarbonNeutral
		{
			get { return (bool)GetValue((int)UpsShipmentFieldIndex.CarbonNeutral, true); } set { SetValue((int)UpsShipmentFieldIndex.CarbonNeutral, value); }
		}

		/// <summary>The CostCenter property of the entity UpsShipment.</summary>
		public virtual string CostCenter
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.CostCenter, true); } set { SetValue((int)UpsShipmentFieldIndex.CostCenter, value); }
		}

		/// <summary>The IrregularIndicator property of the entity UpsShipment.</summary>
		public virtual int IrregularIndicator
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.IrregularIndicator, true); } set { SetValue((int)UpsShipmentFieldIndex.IrregularIndicator, value); }
		}

		/// <summary>The Cn22Number property of the entity UpsShipment.</summary>
		public virtual string Cn22Number
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.Cn22Number, true); } set { SetValue((int)UpsShipmentFieldIndex.Cn22Number, value); }
		}

		/// <summary>The ShipmentChargeType property of the entity UpsShipment.</summary>
		public virtual int ShipmentChargeType
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.ShipmentChargeType, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipmentChargeType, value); }
		}

		/// <summary>The ShipmentChargeAccount property of the entity UpsShipment.</summary>
		public virtual string ShipmentChargeAccount
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ShipmentChargeAccount, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipmentChargeAccount, value); }
		}

		/// <summary>The ShipmentChargePostalCode property of the entity UpsShipment.</summary>
		public virtual string ShipmentChargePostalCode
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ShipmentChargePostalCode, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipmentChargePostalCode, value); }
		}

		/// <summary>The ShipmentChargeCountryCode property of the entity UpsShipment.</summary>
		public virtual string ShipmentChargeCountryCode
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.ShipmentChargeCountryCode, true); } set { SetValue((int)UpsShipmentFieldIndex.ShipmentChargeCountryCode, value); }
		}

		/// <summary>The UspsPackageID property of the entity UpsShipment.</summary>
		public virtual string UspsPackageID
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.UspsPackageID, true); } set { SetValue((int)UpsShipmentFieldIndex.UspsPackageID, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity UpsShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)UpsShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)UpsShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The DalvaVelLabelID property of the entity UpsShipment.</summary>
		public virtual string DalvaVelLabelID
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.DalvaVelLabelID, true); } set { SetValue((int)UpsShipmentFieldIndex.DalvaVelLabelID, value); }
		}

		/// <summary>The CustomsRecipientTIN property of the entity UpsShipment.</summary>
		public virtual string CustomsRecipientTIN
		{
			get { return (string)GetValue((int)UpsShipmentFieldIndex.CustomsRecipientTIN, true); } set { SetValue((int)UpsShipmentFieldIndex.CustomsRecipientTIN, value); }
		}

		/// <summary>The CustomsRecipientTINType property of the entity UpsShipment.</summary>
		public virtual System.Nullable<int> CustomsRecipientTINType
		{
			get { return (System.Nullable<int>)GetValue((int)UpsShipmentFieldIndex.CustomsRecipientTINType, true); } set { SetValue((int)UpsShipmentFieldIndex.CustomsRecipientTINType, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity UpsShipment.</summary>
		public virtual System.Nullable<bool> DeliveredDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsShipmentFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)UpsShipmentFieldIndex.DeliveredDutyPaid, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsShipmentEntity(this, objectMap);
		}
	}
}
