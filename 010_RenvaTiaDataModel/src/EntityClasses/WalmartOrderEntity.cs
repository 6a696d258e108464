using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WalmartOrder'.</summary>
	[Serializable]
	public partial class WalmartOrderEntity : OrderEntity, EntityInterfaces.IWalmartOrderEntity
	{
		public WalmartOrderEntity() : base() { SetName("WalmartOrderEntity"); }
		public WalmartOrderEntity(IEntityFields2 fields) : base(fields) { SetName("WalmartOrderEntity"); }
		public WalmartOrderEntity(IValidator validator) : base(validator) { SetName("WalmartOrderEntity"); }
		public WalmartOrderEntity(long orderID) : base(orderID) { SetName("WalmartOrderEntity"); }
		public WalmartOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("WalmartOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected WalmartOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.WalmartOrderRelations Relations
		{
			get { return new RelationClasses.WalmartOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WalmartOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WalmartOrderEntityFactory));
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
			get { return (int)EntityType.WalmartOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)WalmartOrderFieldIndex.OrderID, true); } set { SetValue((int)WalmartOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The PurchaseOrderID property of the entity WalmartOrder.</summary>
		public virtual string PurchaseOrderID
		{
			get { return (string)GetValue((int)WalmartOrderFieldIndex.PurchaseOrderID, true); } set { SetValue((int)WalmartOrderFieldIndex.PurchaseOrderID, value); }
		}

		/// <summary>The CustomerOrderID property of the entity WalmartOrder.</summary>
		public virtual string CustomerOrderID
		{
			get { return (string)GetValue((int)WalmartOrderFieldIndex.CustomerOrderID, true); } set { SetValue((int)WalmartOrderFieldIndex.CustomerOrderID, value); }
		}

		/// <summary>The EstimatedDeliveryDate property of the entity WalmartOrder.</summary>
		public virtual DateTime EstimatedDeliveryDate
		{
			get { return (DateTime)GetValue((int)WalmartOrderFieldIndex.EstimatedDeliveryDate, true); } set { SetValue((int)WalmartOrderFieldIndex.EstimatedDeliveryDate, value); }
		}

		/// <summary>The EstimatedShipDate property of the entity WalmartOrder.</summary>
		public virtual DateTime EstimatedShipDate
		{
			get { return (DateTime)GetValue((int)WalmartOrderFieldIndex.EstimatedShipDate, true); } set { SetValue((int)WalmartOrderFieldIndex.EstimatedShipDate, value); }
		}

		/// <summary>The RequestedShippingMethodCode property of the entity WalmartOrder.</summary>
		public virtual string RequestedShippingMethodCode
		{
			get { return (string)GetValue((int)WalmartOrderFieldIndex.RequestedShippingMethodCode, true); } set { SetValue((int)WalmartOrderFieldIndex.RequestedShippingMethodCode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IWalmartOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IWalmartOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IWalmartOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyWalmartOrderEntity(this, objectMap);
		}

	}
}
