using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Factory class for the creation of new entity instances of the type 'GenericModuleStoreEntity.<br/><br/></summary>
	[Serializable]
	public class GenericModuleStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.GenericModuleStoreEntity>
	{
		/// <summary>Factory to create a new, empty entity instance of the type associated with this factory.</summary>
		/// <returns>A newly created, empty entity instance of the type associated with this factory.</returns>
		public override IEntity2 Create() 
		{
			return new RenvaTia.Data.Model.EntityClasses.GenericModuleStoreEntity();
		}
		/// <summary>Factory to create a new entity instance of the type associated with this factory, using the passed in entityFields for initialization.</summary>
		/// <returns>A newly created entity instance, of the type associated with this factory, with its field values set to the values of entityFields.</returns>
		/// <remarks>Implementers should assume the correct type of the entityFields object is used for the entity to initialize.
		/// The caller has to make sure the entityFields object passed in is of the correct type.</remarks>
		/// <param name="fields">Entityfields object to initialize the to-be-created entity instance with.</param>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			return new RenvaTia.Data.Model.EntityClasses.GenericModuleStoreEntity(fields);
		}
	}
}
