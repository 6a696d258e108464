using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RakutenOrder'.</summary>
	[Serializable]
	public partial class RakutenOrderEntity : OrderEntity, EntityInterfaces.IRakutenOrderEntity
	{
		public RakutenOrderEntity() : base() { SetName("RakutenOrderEntity"); }
		public RakutenOrderEntity(IEntityFields2 fields) : base(fields) { SetName("RakutenOrderEntity"); }
		public RakutenOrderEntity(IValidator validator) : base(validator) { SetName("RakutenOrderEntity"); }
		public RakutenOrderEntity(long orderID) : base(orderID) { SetName("RakutenOrderEntity"); }
		public RakutenOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("RakutenOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected RakutenOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.RakutenOrderRelations Relations
		{
			get { return new RelationClasses.RakutenOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.RakutenOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RakutenOrderEntityFactory));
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
			get { return (int)EntityType.RakutenOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)RakutenOrderFieldIndex.OrderID, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RakutenPackageID property of the entity RakutenOrder.</summary>
		public virtual string RakutenPackageID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RakutenPackageID, true); } set { SetValue((int)RakutenOrderFieldIndex.RakutenPackageID, value); }
		}


		/// <summary>The related entities of type 'RakutenOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<RakutenOrderSearchEntity> RakutenOrderSearch { get; } = new HelperClasses.EntityCollection<RakutenOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IRakutenOrderSearchEntity> EntityInterfaces.IRakutenOrderEntity.RakutenOrderSearch => RakutenOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IRakutenOrderEntity AsReadOnlyRakutenOrder()
		{
			return AsReadOnlyRakutenOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IRakutenOrderEntity AsReadOnlyRakutenOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IRakutenOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyRakutenOrderEntity(this, objectMap);
		}

	}
}
