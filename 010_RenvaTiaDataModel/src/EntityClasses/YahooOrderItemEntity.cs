using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooOrderItem'.</summary>
	[Serializable]
	public partial class YahooOrderItemEntity : OrderItemEntity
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

	}
}
