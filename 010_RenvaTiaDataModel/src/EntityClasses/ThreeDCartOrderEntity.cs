using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ThreeDCartOrder'.</summary>
	[Serializable]
	public partial class ThreeDCartOrderEntity : OrderEntity, EntityInterfaces.IThreeDCartOrderEntity
	{
		public ThreeDCartOrderEntity() : base() { SetName("ThreeDCartOrderEntity"); }
		public ThreeDCartOrderEntity(IEntityFields2 fields) : base(fields) { SetName("ThreeDCartOrderEntity"); }
		public ThreeDCartOrderEntity(IValidator validator) : base(validator) { SetName("ThreeDCartOrderEntity"); }
		public ThreeDCartOrderEntity(long orderID) : base(orderID) { SetName("ThreeDCartOrderEntity"); }
		public ThreeDCartOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("ThreeDCartOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ThreeDCartOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ThreeDCartOrderRelations Relations
		{
			get { return new RelationClasses.ThreeDCartOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ThreeDCartOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThreeDCartOrderEntityFactory));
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
			get { return (int)EntityType.ThreeDCartOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)ThreeDCartOrderFieldIndex.OrderID, true); } set { SetValue((int)ThreeDCartOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The ThreeDCartOrderID property of the entity ThreeDCartOrder.</summary>
		public virtual long ThreeDCartOrderID
		{
			get { return (long)GetValue((int)ThreeDCartOrderFieldIndex.ThreeDCartOrderID, true); } set { SetValue((int)ThreeDCartOrderFieldIndex.ThreeDCartOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IThreeDCartOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IThreeDCartOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IThreeDCartOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyThreeDCartOrderEntity(this, objectMap);
		}

	}
}
