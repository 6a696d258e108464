using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CommerceInterfaceOrder'.</summary>
	[Serializable]
	public partial class CommerceInterfaceOrderEntity : CommonEntityBase, EntityInterfaces.ICommerceInterfaceOrderEntity
	{
		public CommerceInterfaceOrderEntity() : base("CommerceInterfaceOrderEntity") { InitClassEmpty(null, null); }
		public CommerceInterfaceOrderEntity(IEntityFields2 fields) : base("CommerceInterfaceOrderEntity") { InitClassEmpty(null, fields); }
		public CommerceInterfaceOrderEntity(IValidator validator) : base("CommerceInterfaceOrderEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected CommerceInterfaceOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.CommerceInterfaceOrderRelations Relations
		{
			get { return new RelationClasses.CommerceInterfaceOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CommerceInterfaceOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CommerceInterfaceOrderEntityFactory));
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
			get { return (int)EntityType.CommerceInterfaceOrderEntity; }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ICommerceInterfaceOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ICommerceInterfaceOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyCommerceInterfaceOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'CommerceInterfaceOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<CommerceInterfaceOrderSearchEntity> CommerceInterfaceOrderSearch { get; } = new HelperClasses.EntityCollection<CommerceInterfaceOrderSearchEntity>();
		IEnumerable<EntityInterfaces.ICommerceInterfaceOrderSearchEntity> EntityInterfaces.ICommerceInterfaceOrderEntity.CommerceInterfaceOrderSearch => CommerceInterfaceOrderSearch;
	}
}
