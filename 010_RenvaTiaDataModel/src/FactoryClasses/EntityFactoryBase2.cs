using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Base factory class for the EntityFactory objects and the QuerySpecificationFactory objects, formerly known as CollectionClassFactory.
	/// </summary>
	[Serializable]
	public class EntityFactoryBase2<TEntity> : EntityFactoryCore2
		where TEntity:EntityBase2, IEntity2
	{

		private readonly EntityType _concreteTypeOfEntity;
		private readonly bool _isInHierarchy;

		/// <summary>CTor</summary>
		public EntityFactoryBase2() : this(typeof(TEntity).Name, (EntityType)Enum.Parse(typeof(EntityType), typeof(TEntity).Name), false)
		{
		}

		/// <summary>CTor for the factory of the given entity type.</summary>
		public EntityFactoryBase2(EntityType typeOfEntity) : this(typeOfEntity.ToString(), typeOfEntity, false)
		{
		}

		public EntityFactoryBase2(string entityName, EntityType typeOfEntity, bool isInHierarchy ) : base(entityName)
		{
			_concreteTypeOfEntity = typeOfEntity;
			_isInHierarchy = isInHierarchy;
		}
		
		#region Custom code for subtype/supertype inheritance support

		/// <summary>
		/// Creates a new, empty fields object with the fields for this entity.
		/// </summary>
		/// <returns>A new, empty EntityFields object.</returns>
		public override IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(_concreteTypeOfEntity);
		}
		
		/// <summary>
		/// Creates an IEntity2 instance for a given entity type value. Used by GetEntityFactory().
		/// </summary>
		/// <param name="entityTypeValue">Type value of the entity.</param>
		/// <returns>A new Entity2 implementation mapping the given entity type value</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
#pragma warning disable 612
			return EntityFactoryCache2.GetEntityFactory(Type.GetType(typeof(EntityFactoryBase2<>).Namespace + "." + (EntityType)entityTypeValue + "Factory")).Create();
#pragma warning restore 612
		}

		/// <summary>
		/// Method which generates the relations for a hierarchy auto. Returns null for non-hierarchy entity types.
		/// </summary>
		public override IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(ForEntityName, objectAlias);
		}

		/// <summary>
		/// Returns the IEntityFactory2 instance to use for an entity based on a set of field values seen during a fetch. This is used in 
		/// hierarchy situations.
		/// </summary>
		/// <param name="fieldValues">The field values to base the delegation on.</param>
		/// <param name="entityFieldStartIndexesPerEntity">The entity field start indexes per entity.</param>
		/// <returns>
		/// the IEntityFactory2 instance to use when constructing an entity, or null if the factory for this object should be used.
		/// </returns>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			IEntityFactory2 producingFactory = (IEntityFactory2)InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(this.ForEntityName, 
				fieldValues, entityFieldStartIndexesPerEntity);
			if(producingFactory == null)
			{
				producingFactory = this;
			}
			return producingFactory;
		}
		
		/// <summary>
		/// Method which generates the entity type filter auto for the given object alias and target entity
		/// </summary>
		/// <param name="negate">When set to true, a NOT filter is created</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <returns>filter</returns>
		public override IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new EntityCollection together with the entityFactory belonging to this collection class instance.
		/// </summary>
		/// <returns>An IEntityCollection object</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			return new RenvaTia.Data.Model.HelperClasses.EntityCollection<TEntity>(this);
		}
	
		/// <summary>
		/// Creates a new, empty fields object for use with the hierarchy, containing only hierarchy fields
		/// </summary>
		/// <returns>A new, empty EntityFields object with only hierarchy fields.</returns>
		public override IEntityFields2 CreateHierarchyFields()
		{
			if(!_isInHierarchy)
			{
				return base.CreateHierarchyFields ();
			}
			IEntityFields2 fields = new EntityFields2(InheritanceInfoProviderSingleton.GetInstance().GetHierarchyFields(this.ForEntityName), InheritanceInfoProviderSingleton.GetInstance(), null);
			return fields;
		}

		#endregion

	}
}
