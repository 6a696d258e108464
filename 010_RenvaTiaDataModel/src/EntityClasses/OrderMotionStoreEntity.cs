using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderMotionStore'.</summary>
	[Serializable]
	public partial class OrderMotionStoreEntity : StoreEntity, EntityInterfaces.IOrderMotionStoreEntity
	{
		public OrderMotionStoreEntity() : base() { SetName("OrderMotionStoreEntity"); }
		public OrderMotionStoreEntity(IEntityFields2 fields) : base(fields) { SetName("OrderMotionStoreEntity"); }
		public OrderMotionStoreEntity(IValidator validator) : base(validator) { SetName("OrderMotionStoreEntity"); }
		public OrderMotionStoreEntity(long storeID) : base(storeID) { SetName("OrderMotionStoreEntity"); }
		public OrderMotionStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("OrderMotionStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected OrderMotionStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.OrderMotionStoreRelations Relations
		{
			get { return new RelationClasses.OrderMotionStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderMotionStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderMotionStoreEntityFactory));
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
			get { return (int)EntityType.OrderMotionStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)OrderMotionStoreFieldIndex.StoreID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The OrderMotionEmailAccountID property of the entity OrderMotionStore.</summary>
		public virtual long OrderMotionEmailAccountID
		{
			get { return (long)GetValue((int)OrderMotionStoreFieldIndex.OrderMotionEmailAccountID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.OrderMotionEmailAccountID, value); }
		}

		/// <summary>The OrderMotionBizID property of the entity OrderMotionStore.</summary>
		public virtual string OrderMotionBizID
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.OrderMotionBizID, true); } set { SetValue((int)OrderMotionStoreFieldIndex.OrderMotionBizID, value); }
		}

		/// <summary>The StoreCode property of the entity OrderMotionStore.</summary>
		public virtual string StoreCode
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.StoreCode, true); } set { SetValue((int)OrderMotionStoreFieldIndex.StoreCode, value); }
		}

		/// <summary>The CredentialsJson property of the entity OrderMotionStore.</summary>
		public virtual string CredentialsJson
		{
			get { return (string)GetValue((int)OrderMotionStoreFieldIndex.CredentialsJson, true); } set { SetValue((int)OrderMotionStoreFieldIndex.CredentialsJson, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderMotionStoreEntity AsReadOnlyOrderMotionStore()
		{
			return AsReadOnlyOrderMotionStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderMotionStoreEntity AsReadOnlyOrderMotionStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderMotionStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderMotionStoreEntity(this, objectMap);
		}


		/// <summary>The related entity of type 'EmailAccountEntity'.</summary>
		public virtual EmailAccountEntity OrderMotionEmailAccount { get; set; }
		EntityInterfaces.IEmailAccountEntity EntityInterfaces.IOrderMotionStoreEntity.OrderMotionEmailAccount => OrderMotionEmailAccount;
	}
}
