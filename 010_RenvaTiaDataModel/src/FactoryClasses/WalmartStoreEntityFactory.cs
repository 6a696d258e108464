/*
 * Creates WalmartStoreEntity objects from entity fields whenever the ORM runtime requests one.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of WalmartStoreEntity objects.</summary>
	[Serializable]
	public partial class WalmartStoreEntityFactory : EntityFactoryBase2<WalmartStoreEntity>
	{
		/// <summary>
		/// Nothing is reused between calls, and the fields argument is passed on unchecked.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new WalmartStoreEntity(fields);
		}
	}
}
