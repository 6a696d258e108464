using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandOrder'.</summary>
	[Serializable]
	public partial class LemonStandOrderEntity : OrderEntity, EntityInterfaces.ILemonStandOrderEntity
	{
		public LemonStandOrderEntity() : base() { SetName("LemonStandOrderEntity"); }
		public LemonStandOrderEntity(IEntityFields2 fields) : base(fields) { SetName("LemonStandOrderEntity"); }
		public LemonStandOrderEntity(IValidator validator) : base(validator) { SetName("LemonStandOrderEntity"); }
		public LemonStandOrderEntity(long orderID) : base(orderID) { SetName("LemonStandOrderEntity"); }
		public LemonStandOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("LemonStandOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.LemonStandOrderRelations Relations
		{
			get { return new RelationClasses.LemonStandOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandOrderEntityFactory));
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
			get { return (int)EntityType.LemonStandOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)LemonStandOrderFieldIndex.OrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The LemonStandOrderID property of the entity LemonStandOrder.</summary>
		public virtual long LemonStandOrderID
		{
			get { return (long)GetValue((int)LemonStandOrderFieldIndex.LemonStandOrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.LemonStandOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.ILemonStandOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.ILemonStandOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ILemonStandOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyLemonStandOrderEntity(this, objectMap);
		}

	}
}
