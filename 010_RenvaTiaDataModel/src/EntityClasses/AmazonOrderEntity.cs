using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonOrder'.</summary>
	[Serializable]
	public partial class AmazonOrderEntity : OrderEntity, EntityInterfaces.IAmazonOrderEntity
	{
		public AmazonOrderEntity() : base() { SetName("AmazonOrderEntity"); }
		public AmazonOrderEntity(IEntityFields2 fields) : base(fields) { SetName("AmazonOrderEntity"); }
		public AmazonOrderEntity(IValidator validator) : base(validator) { SetName("AmazonOrderEntity"); }
		public AmazonOrderEntity(long orderID) : base(orderID) { SetName("AmazonOrderEntity"); }
		public AmazonOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("AmazonOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.AmazonOrderRelations Relations
		{
			get { return new RelationClasses.AmazonOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonOrderEntityFactory));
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
			get { return (int)EntityType.AmazonOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)AmazonOrderFieldIndex.OrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The AmazonOrderID property of the entity AmazonOrder.</summary>
		public virtual string AmazonOrderID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The AmazonCommission property of the entity AmazonOrder.</summary>
		public virtual decimal AmazonCommission
		{
			get { return (decimal)GetValue((int)AmazonOrderFieldIndex.AmazonCommission, true); } set { SetValue((int)AmazonOrderFieldIndex.AmazonCommission, value); }
		}

		/// <summary>The FulfillmentChannel property of the entity AmazonOrder.</summary>
		public virtual int FulfillmentChannel
		{
			get { return (int)GetValue((int)AmazonOrderFieldIndex.FulfillmentChannel, true); } set { SetValue((int)AmazonOrderFieldIndex.FulfillmentChannel, value); }
		}

		/// <summary>The IsPrime property of the entity AmazonOrder.</summary>
		public virtual int IsPrime
		{
			get { return (int)GetValue((int)AmazonOrderFieldIndex.IsPrime, true); } set { SetValue((int)AmazonOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>The EarliestExpectedDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual DateTime? EarliestExpectedDeliveryDate
		{
			get { return (DateTime?)GetValue((int)AmazonOrderFieldIndex.EarliestExpectedDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.EarliestExpectedDeliveryDate, value); }
		}

		/// <summary>The LatestExpectedDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual DateTime? LatestExpectedDeliveryDate
		{
			get { return (DateTime?)GetValue((int)AmazonOrderFieldIndex.LatestExpectedDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.LatestExpectedDeliveryDate, value); }
		}

		/// <summary>The PurchaseOrderNumber property of the entity AmazonOrder.</summary>
		public virtual string PurchaseOrderNumber
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.PurchaseOrderNumber, true); } set { SetValue((int)AmazonOrderFieldIndex.PurchaseOrderNumber, value); }
		}

		/// <summary>The NumberOfItems property of the entity AmazonOrder.</summary>
		public virtual int NumberOfItems
		{
			get { return (int)GetValue((int)AmazonOrderFieldIndex.NumberOfItems, true); } set { SetValue((int)AmazonOrderFieldIndex.NumberOfItems, value); }
		}

		/// <summary>The LatestDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual DateTime? LatestDeliveryDate
		{
			get { return (DateTime?)GetValue((int)AmazonOrderFieldIndex.LatestDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.LatestDeliveryDate, value); }
		}

		/// <summary>The EarliestDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual DateTime? EarliestDeliveryDate
		{
			get { return (DateTime?)GetValue((int)AmazonOrderFieldIndex.EarliestDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.EarliestDeliveryDate, value); }
		}

		/// <summary>The PaymentMethod property of the entity AmazonOrder.</summary>
		public virtual string PaymentMethod
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.PaymentMethod, true); } set { SetValue((int)AmazonOrderFieldIndex.PaymentMethod, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IAmazonOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IAmazonOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonOrderEntity(this, objectMap);
		}

	}
}
