using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlExpressShipment'.</summary>
	[Serializable]
	public partial class DhlExpressShipmentEntity : CommonEntityBase, EntityInterfaces.IDhlExpressShipmentEntity
	{
		public DhlExpressShipmentEntity() : base("DhlExpressShipmentEntity") { InitClassEmpty(null, null); }
		public DhlExpressShipmentEntity(IEntityFields2 fields) : base("DhlExpressShipmentEntity") { InitClassEmpty(null, fields); }
		public DhlExpressShipmentEntity(IValidator validator) : base("DhlExpressShipmentEntity") { InitClassEmpty(validator, null); }
		public DhlExpressShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public DhlExpressShipmentEntity(long shipmentID, IValidator validator) : base("DhlExpressShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlExpressShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlExpressShipmentRelations Relations
		{
			get { return new RelationClasses.DhlExpressShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlExpressShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressShipmentEntityFactory));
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
			get { return (int)EntityType.DhlExpressShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity DhlExpressShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)DhlExpressShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The DhlExpressAccountID property of the entity DhlExpressShipment.</summary>
		public virtual long DhlExpressAccountID
		{
			get { return (long)GetValue((int)DhlExpressShipmentFieldIndex.DhlExpressAccountID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DhlExpressAccountID, value); }
		}

		/// <summary>The Service property of the entity DhlExpressShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)DhlExpressShipmentFieldIndex.Service, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.Service, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity DhlExpressShipment.</summary>
		public virtual bool DeliveredDutyPaid
		{
			get { return (bool)GetValue((int)DhlExpressShipmentFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DeliveredDutyPaid, value); }
		}

		/// <summary>The NonMachinable property of the entity DhlExpressShipment.</summary>
		public virtual bool NonMachinable
		{
			get { return (bool)GetValue((int)DhlExpressShipmentFieldIndex.NonMachinable, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.NonMachinable, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity DhlExpressShipment.</summary>
		public virtual bool SaturdayDelivery
		{
			get { return (bool)GetValue((int)DhlExpressShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity DhlExpressShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)DhlExpressShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Contents property of the entity DhlExpressShipment.</summary>
		public virtual int Contents
		{
			get { return (int)GetValue((int)DhlExpressShipmentFieldIndex.Contents, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity DhlExpressShipment.</summary>
		public virtual int NonDelivery
		{
			get { return (int)GetValue((int)DhlExpressShipmentFieldIndex.NonDelivery, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.NonDelivery, value); }
		}

		/// <summary>The DalvaVelLabelID property of the entity DhlExpressShipment.</summary>
		public virtual string DalvaVelLabelID
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DalvaVelLabelID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DalvaVelLabelID, value); }
		}

		/// <summary>The IntegratorTransactionID property of the entity DhlExpressShipment.</summary>
		public virtual System.Nullable<Guid> IntegratorTransactionID
		{
			get { return (System.Nullable<Guid>)GetValue((int)DhlExpressShipmentFieldIndex.IntegratorTransactionID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.IntegratorTransactionID, value); }
		}

		/// <summary>The StampsTransactionID property of the entity DhlExpressShipment.</summary>
		public virtual System.Nullable<Guid> StampsTransactionID
		{
			get { return (System.Nullable<Guid>)GetValue((int)DhlExpressShipmentFieldIndex.StampsTransactionID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.StampsTransactionID, value); }
		}

		/// <summary>The ResidentialDelivery property of the entity DhlExpressShipment.</summary>
		public virtual bool ResidentialDelivery
		{
			get { return (bool)GetValue((int)DhlExpressShipmentFieldIndex.ResidentialDelivery, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.ResidentialDelivery, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity DhlExpressShipment.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsTaxIdType property of the entity DhlExpressShipment.</summary>
		public virtual System.Nullable<int> CustomsTaxIdType
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressShipmentFieldIndex.CustomsTaxIdType, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.CustomsTaxIdType, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity DhlExpressShipment.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The DhlExpressShipmentID property of the entity DhlExpressShipment.</summary>
		public virtual string DhlExpressShipmentID
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DhlExpressShipmentID, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DhlExpressShipmentID, value); }
		}

		/// <summary>The ServiceType property of the entity DhlExpressShipment.</summary>
		public virtual string ServiceType
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.ServiceType, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.ServiceType, value); }
		}

		/// <summary>The DropoffType property of the entity DhlExpressShipment.</summary>
		public virtual string DropoffType
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DropoffType, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DropoffType, value); }
		}

		/// <summary>The DimsAddWeight property of the entity DhlExpressShipment.</summary>
		public virtual string DimsAddWeight
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The DimsWeight property of the entity DhlExpressShipment.</summary>
		public virtual string DimsWeight
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DryIceEnabled property of the entity DhlExpressShipment.</summary>
		public virtual string DryIceEnabled
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DryIceEnabled, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceWeight property of the entity DhlExpressShipment.</summary>
		public virtual string DryIceWeight
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DryIceWeight, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The ReturnShipmentGroupId property of the entity DhlExpressShipment.</summary>
		public virtual string ReturnShipmentGroupId
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.ReturnShipmentGroupId, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.ReturnShipmentGroupId, value); }
		}

		/// <summary>The DhlAccount property of the entity DhlExpressShipment.</summary>
		public virtual string DhlAccount
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DhlAccount, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DhlAccount, value); }
		}

		/// <summary>The DryIceRegulationSet property of the entity DhlExpressShipment.</summary>
		public virtual string DryIceRegulationSet
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DryIceRegulationSet, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DryIceRegulationSet, value); }
		}

		/// <summary>The DryIceRegulationSetOptionVariable0 property of the entity DhlExpressShipment.</summary>
		public virtual string DryIceRegulationSetOptionVariable0
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DryIceRegulationSetOptionVariable0, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DryIceRegulationSetOptionVariable0, value); }
		}

		/// <summary>The DryIceWeightUnitOfMeasure property of the entity DhlExpressShipment.</summary>
		public virtual string DryIceWeightUnitOfMeasure
		{
			get { return (string)GetValue((int)DhlExpressShipmentFieldIndex.DryIceWeightUnitOfMeasure, true); } set { SetValue((int)DhlExpressShipmentFieldIndex.DryIceWeightUnitOfMeasure, value); }
		}

		public static IPrefetchPathElement2 PrefetchPathPackages { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<DhlExpressPackageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressPackageEntityFactory))), DhlExpressShipmentEntity.Relations.DhlExpressPackageEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.DhlExpressShipmentEntity, (int)RenvaTia.Data.Model.EntityType.DhlExpressPackageEntity, 0, null, null, null, null, "Packages", RelationType.OneToMany); } }

		/// <summary>The related entities of type 'DhlExpressPackageEntity'.</summary>
		public virtual HelperClasses.EntityCollection<DhlExpressPackageEntity> Packages { get; } = new HelperClasses.EntityCollection<DhlExpressPackageEntity>();

		/// <summary>The collections of related entities, saved after the shipment when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.Packages };
		}

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlExpressShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlExpressShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlExpressShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlExpressShipmentEntity(this, objectMap);
		}
	}
}
