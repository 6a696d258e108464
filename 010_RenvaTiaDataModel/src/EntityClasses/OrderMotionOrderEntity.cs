using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderMotionOrder'.</summary>
	[Serializable]
	public partial class OrderMotionOrderEntity : CommonEntityBase, EntityInterfaces.IOrderMotionOrderEntity
	{
		public OrderMotionOrderEntity() : base("OrderMotionOrderEntity") { InitClassEmpty(null, null); }
		public OrderMotionOrderEntity(IEntityFields2 fields) : base("OrderMotionOrderEntity") { InitClassEmpty(null, fields); }
		public OrderMotionOrderEntity(IValidator validator) : base("OrderMotionOrderEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected OrderMotionOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OrderMotionOrderRelations Relations
		{
			get { return new RelationClasses.OrderMotionOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderMotionOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderMotionOrderEntityFactory));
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
			get { return (int)EntityType.OrderMotionOrderEntity; }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderMotionOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderMotionOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'OrderMotionOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderMotionOrderSearchEntity> OrderMotionOrderSearch { get; } = new HelperClasses.EntityCollection<OrderMotionOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IOrderMotionOrderSearchEntity> EntityInterfaces.IOrderMotionOrderEntity.OrderMotionOrderSearch => OrderMotionOrderSearch;
	}
}
