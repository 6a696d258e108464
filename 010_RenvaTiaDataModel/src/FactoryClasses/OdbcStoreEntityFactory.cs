using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of the type 'OdbcStoreEntity'.<br /><br/></summary>
	[Serializable]
	public class OdbcStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.OdbcStoreEntity>
	{
		/// <summary>Creates a new, empty entity.</summary>
		/// <returns>A new, empty entity of the type 'OdbcStoreEntity'.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new RenvaTia.Data.Model.EntityClasses.OdbcStoreEntity();
			return toReturn;
		}
		/// <summary>Creates a new entity with the EntityFields object provided.</summary>
		/// <param name="fields">The EntityFields object to use.</param>
		/// <returns>A new entity of the type 'OdbcStoreEntity' with the EntityFields object specified.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.OdbcStoreEntity(fields);
		}
	}
}
