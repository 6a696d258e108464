using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooOrderItem'.</summary>
	[Serializable]
	public partial class YahooOrderItemEntity : OrderItemEntity, EntityInterfaces.IYahooOrderItemEntity
	{
		public YahooOrderItemEntity() : base() { SetName("YahooOrderItemEntity"); }
		public YahooOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("YahooOrderItemEntity"); }
		public YahooOrderItemEntity(IValidator validator) : base(validator) { SetName("YahooOrderItemEntity"); }
		public YahooOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("YahooOrderItemEntity"); }
		public YahooOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("YahooOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected YahooOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.YahooOrderItemRelations Relations
		{
			get { return new RelationClasses.YahooOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.YahooOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(YahooOrderItemEntityFactory));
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
			get { return (int)EntityType.YahooOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)YahooOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)YahooOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The YahooProductID property of the entity YahooOrderItem.</summary>
		public virtual string YahooProductID
		{
			get { return (string)GetValue((int)YahooOrderItemFieldIndex.YahooProductID, true); } set { SetValue((int)YahooOrderItemFieldIndex.YahooProductID, value); }
		}

		/// <summary>The Url property of the entity YahooOrderItem.</summary>
		public virtual string Url
		{
			get { return (string)GetValue((int)YahooOrderItemFieldIndex.Url, true); } set { SetValue((int)YahooOrderItemFieldIndex.Url, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IYahooOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IYahooOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IYahooOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyYahooOrderItemEntity(this, objectMap);
		}

	}
}
