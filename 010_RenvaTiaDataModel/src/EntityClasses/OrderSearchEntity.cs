using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderSearch'.</summary>
	[Serializable]
	public partial class OrderSearchEntity : CommonEntityBase, EntityInterfaces.IOrderSearchEntity
	{
		public OrderSearchEntity() : base("OrderSearchEntity") { InitClassEmpty(null, null); }
		public OrderSearchEntity(IEntityFields2 fields) : base("OrderSearchEntity") { InitClassEmpty(null, fields); }
		public OrderSearchEntity(IValidator validator) : base("OrderSearchEntity") { InitClassEmpty(validator, null); }
		public OrderSearchEntity(long workQueueID) : this(workQueueID, null) { }
		public OrderSearchEntity(long workQueueID, IValidator validator) : base("OrderSearchEntity") { InitClassEmpty(validator, null); this.WorkQueueID = workQueueID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.OrderSearchRelations Relations
		{
			get { return new RelationClasses.OrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OrderSearchEntity; }
		}

		/// <summary>The OrderSearchID property of the entity OrderSearch.</summary>
		public virtual long OrderSearchID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.OrderSearchID, true); } set { SetValue((int)OrderSearchFieldIndex.OrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity OrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.OrderID, true); } set { SetValue((int)OrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The StoreID property of the entity OrderSearch.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.StoreID, true); } set { SetValue((int)OrderSearchFieldIndex.StoreID, value); }
		}

		/// <summary>The OrderNumber property of the entity OrderSearch.</summary>
		public virtual long OrderNumber
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.OrderNumber, true); } set { SetValue((int)OrderSearchFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity OrderSearch.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)OrderSearchFieldIndex.OrderNumberComplete, true); } set { SetValue((int)OrderSearchFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The IsManual property of the entity OrderSearch.</summary>
		public virtual bool IsManual
		{
			get { return (bool)GetValue((int)OrderSearchFieldIndex.IsManual, true); } set { SetValue((int)OrderSearchFieldIndex.IsManual, value); }
		}

		/// <summary>The OriginalOrderID property of the entity OrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)OrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The OriginalChannelOrderID property of the entity OrderSearch.</summary>
		public virtual string OriginalChannelOrderID
		{
			get { return (string)GetValue((int)OrderSearchFieldIndex.OriginalChannelOrderID, true); } set { SetValue((int)OrderSearchFieldIndex.OriginalChannelOrderID, value); }
		}

		/// <summary>The WorkQueueID property of the entity OrderSearch.</summary>
		public virtual long WorkQueueID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.WorkQueueID, true); } set { SetValue((int)OrderSearchFieldIndex.WorkQueueID, value); }
		}

		/// <summary>The ItemID property of the entity OrderSearch.</summary>
		public virtual long ItemID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.ItemID, true); } set { SetValue((int)OrderSearchFieldIndex.ItemID, value); }
		}

		/// <summary>The Quantity property of the entity OrderSearch.</summary>
		public virtual long Quantity
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.Quantity, true); } set { SetValue((int)OrderSearchFieldIndex.Quantity, value); }
		}

		/// <summary>The SearchType property of the entity OrderSearch.</summary>
		public virtual string SearchType
		{
			get { return (string)GetValue((int)OrderSearchFieldIndex.SearchType, true); } set { SetValue((int)OrderSearchFieldIndex.SearchType, value); }
		}

		/// <summary>The FilterSearchResult property of the entity OrderSearch.</summary>
		public virtual bool FilterSearchResult
		{
			get { return (bool)GetValue((int)OrderSearchFieldIndex.FilterSearchResult, true); } set { SetValue((int)OrderSearchFieldIndex.FilterSearchResult, value); }
		}

		/// <summary>The UploadBatchID property of the entity OrderSearch.</summary>
		public virtual long UploadBatchID
		{
			get { return (long)GetValue((int)OrderSearchFieldIndex.UploadBatchID, true); } set { SetValue((int)OrderSearchFieldIndex.UploadBatchID, value); }
		}

		/// <summary>The UploadClass property of the entity OrderSearch.</summary>
		public virtual string UploadClass
		{
			get { return (string)GetValue((int)OrderSearchFieldIndex.UploadClass, true); } set { SetValue((int)OrderSearchFieldIndex.UploadClass, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderSearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderSearchEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'OrderEntity'.</summary>
		public virtual OrderEntity Order { get; set; }
		EntityInterfaces.IOrderEntity EntityInterfaces.IOrderSearchEntity.Order => Order;

		/// <summary>The related entity of type 'StoreEntity'.</summary>
		public virtual StoreEntity Store { get; set; }
		EntityInterfaces.IStoreEntity EntityInterfaces.IOrderSearchEntity.Store => Store;
	}
}
