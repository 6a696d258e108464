/*
 * Turns a provided set of entity fields into a new SparkPayStoreEntity for the ORM.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of SparkPayStoreEntity objects.</summary>
	[Serializable]
	public partial class SparkPayStoreEntityFactory : EntityFactoryBase2<SparkPayStoreEntity>
	{
		/// <summary>
		/// Nothing is cached between calls; the caller's fields are forwarded to the constructor
		/// unchanged.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new SparkPayStoreEntity(fields);
		}
	}
}
