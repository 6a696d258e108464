using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UspsShipment'.</summary>
	[Serializable]
	public partial class UspsShipmentEntity : CommonEntityBase, EntityInterfaces.IUspsShipmentEntity
	{
		public UspsShipmentEntity() : base("UspsShipmentEntity") { InitClassEmpty(null, null); }
		public UspsShipmentEntity(IEntityFields2 fields) : base("UspsShipmentEntity") { InitClassEmpty(null, fields); }
		public UspsShipmentEntity(IValidator validator) : base("UspsShipmentEntity") { InitClassEmpty(validator, null); }
		public UspsShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public UspsShipmentEntity(long shipmentID, IValidator validator) : base("UspsShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected UspsShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.UspsShipmentRelations Relations
		{
			get { return new RelationClasses.UspsShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UspsShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UspsShipmentEntityFactory));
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
			get { return (int)EntityType.UspsShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity UspsShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)UspsShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)UspsShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The UspsAccountID property of the entity UspsShipment.</summary>
		public virtual long UspsAccountID
		{
			get { return (long)GetValue((int)UspsShipmentFieldIndex.UspsAccountID, true); } set { SetValue((int)UspsShipmentFieldIndex.UspsAccountID, value); }
		}

		/// <summary>The HidePostage property of the entity UspsShipment.</summary>
		public virtual bool HidePostage
		{
			get { return (bool)GetValue((int)UspsShipmentFieldIndex.HidePostage, true); } set { SetValue((int)UspsShipmentFieldIndex.HidePostage, value); }
		}

		/// <summary>The RequireFullAddressValidation property of the entity UspsShipment.</summary>
		public virtual bool RequireFullAddressValidation
		{
			get { return (bool)GetValue((int)UspsShipmentFieldIndex.RequireFullAddressValidation, true); } set { SetValue((int)UspsShipmentFieldIndex.RequireFullAddressValidation, value); }
		}

		/// <summary>The IntegratorTransactionID property of the entity UspsShipment.</summary>
		public virtual Guid IntegratorTransactionID
		{
			get { return (Guid)GetValue((int)UspsShipmentFieldIndex.IntegratorTransactionID, true); } set { SetValue((int)UspsShipmentFieldIndex.IntegratorTransactionID, value); }
		}

		/// <summary>The UspsTransactionID property of the entity UspsShipment.</summary>
		public virtual Guid UspsTransactionID
		{
			get { return (Guid)GetValue((int)UspsShipmentFieldIndex.UspsTransactionID, true); } set { SetValue((int)UspsShipmentFieldIndex.UspsTransactionID, value); }
		}

		/// <summary>The OriginalUspsAccountID property of the entity UspsShipment.</summary>
		public virtual System.Nullable<long> OriginalUspsAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)UspsShipmentFieldIndex.OriginalUspsAccountID, true); } set { SetValue((int)UspsShipmentFieldIndex.OriginalUspsAccountID, value); }
		}

		/// <summary>The ScanFormBatchID property of the entity UspsShipment.</summary>
		public virtual System.Nullable<long> ScanFormBatchID
		{
			get { return (System.Nullable<long>)GetValue((int)UspsShipmentFieldIndex.ScanFormBatchID, true); } set { SetValue((int)UspsShipmentFieldIndex.ScanFormBatchID, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity UspsShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)UspsShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)UspsShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The RateShop property of the entity UspsShipment.</summary>
		public virtual bool RateShop
		{
			get { return (bool)GetValue((int)UspsShipmentFieldIndex.RateShop, true); } set { SetValue((int)UspsShipmentFieldIndex.RateShop, value); }
		}

		/// <summary>The Insurance property of the entity UspsShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)UspsShipmentFieldIndex.Insurance, true); } set { SetValue((int)UspsShipmentFieldIndex.Insurance, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUspsShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUspsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUspsShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUspsShipmentEntity(this, objectMap);
		}
	}
}
