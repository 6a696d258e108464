using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonOrderItem'.</summary>
	[Serializable]
	public partial class AmazonOrderItemEntity : OrderItemEntity, EntityInterfaces.IAmazonOrderItemEntity
	{
		public AmazonOrderItemEntity() : base() { SetName("AmazonOrderItemEntity"); }
		public AmazonOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("AmazonOrderItemEntity"); }
		public AmazonOrderItemEntity(IValidator validator) : base(validator) { SetName("AmazonOrderItemEntity"); }
		public AmazonOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("AmazonOrderItemEntity"); }
		public AmazonOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("AmazonOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.AmazonOrderItemRelations Relations
		{
			get { return new RelationClasses.AmazonOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonOrderItemEntityFactory));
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
			get { return (int)EntityType.AmazonOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)AmazonOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)AmazonOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The AmazonOrderItemCode property of the entity AmazonOrderItem.</summary>
		public virtual string AmazonOrderItemCode
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.AmazonOrderItemCode, true); } set { SetValue((int)AmazonOrderItemFieldIndex.AmazonOrderItemCode, value); }
		}

		/// <summary>The ASIN property of the entity AmazonOrderItem.</summary>
		public virtual string ASIN
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.ASIN, true); } set { SetValue((int)AmazonOrderItemFieldIndex.ASIN, value); }
		}

		/// <summary>The ConditionNote property of the entity AmazonOrderItem.</summary>
		public virtual string ConditionNote
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.ConditionNote, true); } set { SetValue((int)AmazonOrderItemFieldIndex.ConditionNote, value); }
		}

		/// <summary>The SellerSKU property of the entity AmazonOrderItem.</summary>
		public virtual string SellerSKU
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.SellerSKU, true); } set { SetValue((int)AmazonOrderItemFieldIndex.SellerSKU, value); }
		}

		/// <summary>The Title property of the entity AmazonOrderItem.</summary>
		public virtual string Title
		{
			get { return (string)GetValue((int)AmazonOrderItemFieldIndex.Title, true); } set { SetValue((int)AmazonOrderItemFieldIndex.Title, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem()
		{
			return AsReadOnlyAmazonOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonOrderItemEntity(this, objectMap);
		}

	}
}
