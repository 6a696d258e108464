using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MagentoOrder'.</summary>
	[Serializable]
	public partial class MagentoOrderEntity : GenericModuleOrderEntity, EntityInterfaces.IMagentoOrderEntity
	{
		public MagentoOrderEntity() : base() { SetName("MagentoOrderEntity"); }
		public MagentoOrderEntity(IEntityFields2 fields) : base(fields) { SetName("MagentoOrderEntity"); }
		public MagentoOrderEntity(IValidator validator) : base(validator) { SetName("MagentoOrderEntity"); }
		public MagentoOrderEntity(long orderID) : base(orderID) { SetName("MagentoOrderEntity"); }
		public MagentoOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("MagentoOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected MagentoOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.MagentoOrderRelations Relations
		{
			get { return new RelationClasses.MagentoOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MagentoOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MagentoOrderEntityFactory));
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
			get { return (int)EntityType.MagentoOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)MagentoOrderFieldIndex.OrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The MagentoOrderID property of the entity MagentoOrder.</summary>
		public virtual long MagentoOrderID
		{
			get { return (long)GetValue((int)MagentoOrderFieldIndex.MagentoOrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.MagentoOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IMagentoOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IMagentoOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IMagentoOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyMagentoOrderEntity(this, objectMap);
		}

	}
}
