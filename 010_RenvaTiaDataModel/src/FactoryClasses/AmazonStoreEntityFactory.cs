/*
 * Lets the LLBLGen data layer build an AmazonStoreEntity from a set of entity fields it already
 * holds, such as a fetched row.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonStoreEntity objects.</summary>
	[Serializable]
	public partial class AmazonStoreEntityFactory : EntityFactoryBase2<AmazonStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The new entity is built on the passed-in fields, so their values are its starting
			// values.
			return new AmazonStoreEntity(fields);
		}
	}
}
