using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayPalOrder'.</summary>
	[Serializable]
	public partial class PayPalOrderEntity : OrderEntity, EntityInterfaces.IPayPalOrderEntity
	{
		public PayPalOrderEntity() : base() { SetName("PayPalOrderEntity"); }
		public PayPalOrderEntity(IEntityFields2 fields) : base(fields) { SetName("PayPalOrderEntity"); }
		public PayPalOrderEntity(IValidator validator) : base(validator) { SetName("PayPalOrderEntity"); }
		public PayPalOrderEntity(long orderID) : base(orderID) { SetName("PayPalOrderEntity"); }
		public PayPalOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("PayPalOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected PayPalOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.PayPalOrderRelations Relations
		{
			get { return new RelationClasses.PayPalOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PayPalOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayPalOrderEntityFactory));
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
			get { return (int)EntityType.PayPalOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)PayPalOrderFieldIndex.OrderID, true); } set { SetValue((int)PayPalOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The TransactionID property of the entity PayPalOrder.</summary>
		public virtual string TransactionID
		{
			get { return (string)GetValue((int)PayPalOrderFieldIndex.TransactionID, true); } set { SetValue((int)PayPalOrderFieldIndex.TransactionID, value); }
		}

		/// <summary>The AddressStatus property of the entity PayPalOrder.</summary>
		public virtual int AddressStatus
		{
			get { return (int)GetValue((int)PayPalOrderFieldIndex.AddressStatus, true); } set { SetValue((int)PayPalOrderFieldIndex.AddressStatus, value); }
		}

		/// <summary>The PayPalFee property of the entity PayPalOrder.</summary>
		public virtual decimal PayPalFee
		{
			get { return (decimal)GetValue((int)PayPalOrderFieldIndex.PayPalFee, true); } set { SetValue((int)PayPalOrderFieldIndex.PayPalFee, value); }
		}

		/// <summary>The PaymentStatus property of the entity PayPalOrder.</summary>
		public virtual int PaymentStatus
		{
			get { return (int)GetValue((int)PayPalOrderFieldIndex.PaymentStatus, true); } set { SetValue((int)PayPalOrderFieldIndex.PaymentStatus, value); }
		}


		/// <summary>The related entities of type 'PayPalOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<PayPalOrderSearchEntity> PayPalOrderSearch { get; } = new HelperClasses.EntityCollection<PayPalOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IPayPalOrderSearchEntity> EntityInterfaces.IPayPalOrderEntity.PayPalOrderSearch => PayPalOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPayPalOrderEntity AsReadOnlyPayPalOrder()
		{
			return AsReadOnlyPayPalOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPayPalOrderEntity AsReadOnlyPayPalOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPayPalOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPayPalOrderEntity(this, objectMap);
		}

	}
}
