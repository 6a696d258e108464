using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockOrder'.</summary>
	[Serializable]
	public partial class OverstockOrderEntity : OrderEntity, EntityInterfaces.IOverstockOrderEntity
	{
		public OverstockOrderEntity() : base() { SetName("OverstockOrderEntity"); }
		public OverstockOrderEntity(IEntityFields2 fields) : base(fields) { SetName("OverstockOrderEntity"); }
		public OverstockOrderEntity(IValidator validator) : base(validator) { SetName("OverstockOrderEntity"); }
		public OverstockOrderEntity(long orderID) : base(orderID) { SetName("OverstockOrderEntity"); }
		public OverstockOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("OverstockOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.OverstockOrderRelations Relations
		{
			get { return new RelationClasses.OverstockOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OverstockOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OverstockOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)OverstockOrderFieldIndex.OrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The WarehouseCode property of the entity OverstockOrder.</summary>
		public virtual string WarehouseCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.WarehouseCode, true); } set { SetValue((int)OverstockOrderFieldIndex.WarehouseCode, value); }
		}

		/// <summary>The SalesChannelName property of the entity OverstockOrder.</summary>
		public virtual string SalesChannelName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.SalesChannelName, true); } set { SetValue((int)OverstockOrderFieldIndex.SalesChannelName, value); }
		}

		/// <summary>The SofsCreatedDate property of the entity OverstockOrder.</summary>
		public virtual DateTime SofsCreatedDate
		{
			get { return (DateTime)GetValue((int)OverstockOrderFieldIndex.SofsCreatedDate, true); } set { SetValue((int)OverstockOrderFieldIndex.SofsCreatedDate, value); }
		}

		/// <summary>The OverstockOrderID property of the entity OverstockOrder.</summary>
		public virtual string OverstockOrderID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OverstockOrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockOrderID, value); }
		}

		/// <summary>The PoNumber property of the entity OverstockOrder.</summary>
		public virtual string PoNumber
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.PoNumber, true); } set { SetValue((int)OverstockOrderFieldIndex.PoNumber, value); }
		}

		/// <summary>The OverstockDisplayName property of the entity OverstockOrder.</summary>
		public virtual string OverstockDisplayName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OverstockDisplayName, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockDisplayName, value); }
		}

		/// <summary>The OverstockFundsTransferDate property of the entity OverstockOrder.</summary>
		public virtual string OverstockFundsTransferDate
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OverstockFundsTransferDate, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockFundsTransferDate, value); }
		}


		/// <summary>The related entities of type 'OverstockOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OverstockOrderSearchEntity> OverstockOrderSearch { get; } = new HelperClasses.EntityCollection<OverstockOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IOverstockOrderSearchEntity> EntityInterfaces.IOverstockOrderEntity.OverstockOrderSearch => OverstockOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockOrderEntity AsReadOnlyOverstockOrder()
		{
			return AsReadOnlyOverstockOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockOrderEntity AsReadOnlyOverstockOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockOrderEntity(this, objectMap);
		}

	}
}
