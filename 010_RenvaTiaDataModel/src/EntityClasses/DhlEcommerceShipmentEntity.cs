using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlEcommerceShipment'.</summary>
	[Serializable]
	public partial class DhlEcommerceShipmentEntity : CommonEntityBase, EntityInterfaces.IDhlEcommerceShipmentEntity
	{
		public DhlEcommerceShipmentEntity() : base("DhlEcommerceShipmentEntity") { InitClassEmpty(null, null); }
		public DhlEcommerceShipmentEntity(IEntityFields2 fields) : base("DhlEcommerceShipmentEntity") { InitClassEmpty(null, fields); }
		public DhlEcommerceShipmentEntity(IValidator validator) : base("DhlEcommerceShipmentEntity") { InitClassEmpty(validator, null); }
		public DhlEcommerceShipmentEntity(long shipmentId) : this(shipmentId, null) { }
		public DhlEcommerceShipmentEntity(long shipmentId, IValidator validator) : base("DhlEcommerceShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentId = shipmentId; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlEcommerceShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlEcommerceShipmentRelations Relations
		{
			get { return new RelationClasses.DhlEcommerceShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlEcommerceShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlEcommerceShipmentEntityFactory));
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
			get { return (int)EntityType.DhlEcommerceShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity DhlEcommerceShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)DhlEcommerceShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The DhlEcommerceAccountID property of the entity DhlEcommerceShipment.</summary>
		public virtual string DhlEcommerceAccountID
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountID, value); }
		}

		/// <summary>The Service property of the entity DhlEcommerceShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.Service, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.Service, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity DhlEcommerceShipment.</summary>
		public virtual bool DeliveredDutyPaid
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DeliveredDutyPaid, value); }
		}

		/// <summary>The NonMachinable property of the entity DhlEcommerceShipment.</summary>
		public virtual bool NonMachinable
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.NonMachinable, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.NonMachinable, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity DhlEcommerceShipment.</summary>
		public virtual bool SaturdayDelivery
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity DhlEcommerceShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Contents property of the entity DhlEcommerceShipment.</summary>
		public virtual int Contents
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.Contents, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity DhlEcommerceShipment.</summary>
		public virtual int NonDelivery
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.NonDelivery, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.NonDelivery, value); }
		}

		/// <summary>The DalvaVelLabelID property of the entity DhlEcommerceShipment.</summary>
		public virtual string DalvaVelLabelID
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.DalvaVelLabelID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DalvaVelLabelID, value); }
		}

		/// <summary>The IntegratorTransactionID property of the entity DhlEcommerceShipment.</summary>
		public virtual string IntegratorTransactionID
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.IntegratorTransactionID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.IntegratorTransactionID, value); }
		}

		/// <summary>The ResidentialDelivery property of the entity DhlEcommerceShipment.</summary>
		public virtual bool ResidentialDelivery
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.ResidentialDelivery, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.ResidentialDelivery, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity DhlEcommerceShipment.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsTaxIdType property of the entity DhlEcommerceShipment.</summary>
		public virtual System.Nullable<int> CustomsTaxIdType
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceShipmentFieldIndex.CustomsTaxIdType, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.CustomsTaxIdType, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity DhlEcommerceShipment.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The PackagingType property of the entity DhlEcommerceShipment.</summary>
		public virtual int PackagingType
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.PackagingType, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.PackagingType, value); }
		}

		/// <summary>The DimsProfileID property of the entity DhlEcommerceShipment.</summary>
		public virtual string DimsProfileID
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity DhlEcommerceShipment.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsLength, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity DhlEcommerceShipment.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity DhlEcommerceShipment.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity DhlEcommerceShipment.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity DhlEcommerceShipment.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The Reference1 property of the entity DhlEcommerceShipment.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.Reference1, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.Reference1, value); }
		}

		/// <summary>The InsuranceValue property of the entity DhlEcommerceShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)DhlEcommerceShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity DhlEcommerceShipment.</summary>
		public virtual string InsurancePennyOne
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.InsurancePennyOne, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The AncillaryEndorsement property of the entity DhlEcommerceShipment.</summary>
		public virtual string AncillaryEndorsement
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.AncillaryEndorsement, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.AncillaryEndorsement, value); }
		}

		/// <summary>The ShipmentId property of the entity DhlEcommerceShipment.</summary>
		public virtual long ShipmentId
		{
			get { return (long)GetValue((int)DhlEcommerceShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The DhlEcommerceAccountId property of the entity DhlEcommerceShipment.</summary>
		public virtual long DhlEcommerceAccountId
		{
			get { return (long)GetValue((int)DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountId, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountId, value); }
		}

		/// <summary>The DalvaVelLabelId property of the entity DhlEcommerceShipment.</summary>
		public virtual string DalvaVelLabelId
		{
			get { return (string)GetValue((int)DhlEcommerceShipmentFieldIndex.DalvaVelLabelId, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DalvaVelLabelId, value); }
		}

		/// <summary>The IntegratorTransactionId property of the entity DhlEcommerceShipment.</summary>
		public virtual System.Nullable<Guid> IntegratorTransactionId
		{
			get { return (System.Nullable<Guid>)GetValue((int)DhlEcommerceShipmentFieldIndex.IntegratorTransactionId, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.IntegratorTransactionId, value); }
		}

		/// <summary>The DimsProfileId property of the entity DhlEcommerceShipment.</summary>
		public virtual long DimsProfileId
		{
			get { return (long)GetValue((int)DhlEcommerceShipmentFieldIndex.DimsProfileId, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.DimsProfileId, value); }
		}

		/// <summary>The Insurance property of the entity DhlEcommerceShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)DhlEcommerceShipmentFieldIndex.Insurance, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceProvider property of the entity DhlEcommerceShipment.</summary>
		public virtual int InsuranceProvider
		{
			get { return (int)GetValue((int)DhlEcommerceShipmentFieldIndex.InsuranceProvider, true); } set { SetValue((int)DhlEcommerceShipmentFieldIndex.InsuranceProvider, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlEcommerceShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlEcommerceShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlEcommerceShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlEcommerceShipmentEntity(this, objectMap);
		}
	}
}
