/*
 * Supplies new RakutenStoreEntity objects built from a given fields collection to LLBLGen.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of RakutenStoreEntity objects.</summary>
	[Serializable]
	public partial class RakutenStoreEntityFactory : EntityFactoryBase2<RakutenStoreEntity>
	{
		/// <summary>
		/// The override only forwards its argument and returns the new entity through IEntity2.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RakutenStoreEntity(fields);
		}
	}
}
