using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GrouponOrder'.</summary>
	[Serializable]
	public partial class GrouponOrderEntity : OrderEntity, EntityInterfaces.IGrouponOrderEntity
	{
		public GrouponOrderEntity() : base() { SetName("GrouponOrderEntity"); }
		public GrouponOrderEntity(IEntityFields2 fields) : base(fields) { SetName("GrouponOrderEntity"); }
		public GrouponOrderEntity(IValidator validator) : base(validator) { SetName("GrouponOrderEntity"); }
		public GrouponOrderEntity(long orderID) : base(orderID) { SetName("GrouponOrderEntity"); }
		public GrouponOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("GrouponOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected GrouponOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.GrouponOrderRelations Relations
		{
			get { return new RelationClasses.GrouponOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GrouponOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GrouponOrderEntityFactory));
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
			get { return (int)EntityType.GrouponOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)GrouponOrderFieldIndex.OrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The GrouponOrderID property of the entity GrouponOrder.</summary>
		public virtual long GrouponOrderID
		{
			get { return (long)GetValue((int)GrouponOrderFieldIndex.GrouponOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.GrouponOrderID, value); }
		}

		/// <summary>The ParentOrderID property of the entity GrouponOrder.</summary>
		public virtual string ParentOrderID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ParentOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.ParentOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IGrouponOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IGrouponOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IGrouponOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyGrouponOrderEntity(this, objectMap);
		}

	}
}
