using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooOrder'.</summary>
	[Serializable]
	public partial class YahooOrderEntity : OrderEntity, EntityInterfaces.IYahooOrderEntity
	{
		public YahooOrderEntity() : base() { SetName("YahooOrderEntity"); }
		public YahooOrderEntity(IEntityFields2 fields) : base(fields) { SetName("YahooOrderEntity"); }
		public YahooOrderEntity(IValidator validator) : base(validator) { SetName("YahooOrderEntity"); }
		public YahooOrderEntity(long orderID) : base(orderID) { SetName("YahooOrderEntity"); }
		public YahooOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("YahooOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected YahooOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.YahooOrderRelations Relations
		{
			get { return new RelationClasses.YahooOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.YahooOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(YahooOrderEntityFactory));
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
			get { return (int)EntityType.YahooOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)YahooOrderFieldIndex.OrderID, true); } set { SetValue((int)YahooOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The YahooOrderID property of the entity YahooOrder.</summary>
		public virtual string YahooOrderID
		{
			get { return (string)GetValue((int)YahooOrderFieldIndex.YahooOrderID, true); } set { SetValue((int)YahooOrderFieldIndex.YahooOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IYahooOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IYahooOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IYahooOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyYahooOrderEntity(this, objectMap);
		}

	}
}
