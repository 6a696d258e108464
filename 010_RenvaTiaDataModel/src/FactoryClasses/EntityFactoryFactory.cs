using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory to create IEntityFactories.
	/// </summary>
	[Serializable]
	public static class EntityFactoryFactory
	{
		// Static dictionary to cache factory objects. 
		private static Dictionary<Type, IEntityFactory2> cachedFactories;

		/// <summary>
		/// CTor
		/// </summary>
		static EntityFactoryFactory()
		{
			// create cache
			cachedFactories = new Dictionary<Type, IEntityFactory2>();

			// iterate over all enum values in EntityType and cache the factories created.
			foreach(object value in Enum.GetValues(typeof(EntityType)))
			{
				// Creating a throwaway entity is the only way this code learns the runtime type
				// and factory for each enum value. A null from Create throws here, and because
				// this is a static constructor the type is then unusable for the rest of the
				// application domain.
				IEntity2 entityOfType = GeneralEntityFactory.Create((EntityType)value);
				// Add throws on a duplicate key, so two enum values must never produce the same
				// runtime entity type.
				cachedFactories.Add(entityOfType.GetType(), entityOfType.GetEntityFactory());
			}
		}

		/// <summary>
		/// Gets the factory matching the type of the entity specified
		/// </summary>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <returns>IEntityFactory2 implementation for the entity type specified</returns>
		public static IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			IEntityFactory2 toReturn = null;
			// TryGetValue leaves toReturn null for a type that is not in the cache, such as a
			// non-entity type. A null argument makes the dictionary throw.
			cachedFactories.TryGetValue(typeOfEntity, out toReturn);
			return toReturn;
		}

		/// <summary>
		/// Gets the entity factory for the type specified
		/// </summary>
		public static IEntityFactory2 GetFactory(EntityType typeOfEntity)
		{
			// Creates and discards an entity just to get its type. This throws if Create returns
			// null for the given value.
			return EntityFactoryFactory.GetFactory(GeneralEntityFactory.Create(typeOfEntity).GetType());
		}
	}
}
