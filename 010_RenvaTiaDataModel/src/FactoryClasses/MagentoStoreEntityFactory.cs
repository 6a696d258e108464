/*
 * Creates MagentoStoreEntity objects for LLBLGen from an entity fields collection it receives.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of MagentoStoreEntity objects.</summary>
	[Serializable]
	public partial class MagentoStoreEntityFactory : EntityFactoryBase2<MagentoStoreEntity>
	{
		/// <summary>
		/// The override only forwards its argument; any validation of fields is left to the entity
		/// constructor.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new MagentoStoreEntity(fields);
		}
	}
}
