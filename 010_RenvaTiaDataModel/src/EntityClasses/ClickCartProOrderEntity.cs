using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClickCartProOrder'.</summary>
	[Serializable]
	public partial class ClickCartProOrderEntity : CommonEntityBase, EntityInterfaces.IClickCartProOrderEntity
	{
		public ClickCartProOrderEntity() : base("ClickCartProOrderEntity") { InitClassEmpty(null, null); }
		public ClickCartProOrderEntity(IEntityFields2 fields) : base("ClickCartProOrderEntity") { InitClassEmpty(null, fields); }
		public ClickCartProOrderEntity(IValidator validator) : base("ClickCartProOrderEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected ClickCartProOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ClickCartProOrderRelations Relations
		{
			get { return new RelationClasses.ClickCartProOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ClickCartProOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClickCartProOrderEntityFactory));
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
			get { return (int)EntityType.ClickCartProOrderEntity; }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IClickCartProOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IClickCartProOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IClickCartProOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyClickCartProOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'ClickCartProOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ClickCartProOrderSearchEntity> ClickCartProOrderSearch { get; } = new HelperClasses.EntityCollection<ClickCartProOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IClickCartProOrderSearchEntity> EntityInterfaces.IClickCartProOrderEntity.ClickCartProOrderSearch => ClickCartProOrderSearch;
	}
}
