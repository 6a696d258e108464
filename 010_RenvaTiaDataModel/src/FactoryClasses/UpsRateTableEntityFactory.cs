/*
 * Creates an UpsRateTableEntity from a supplied entity fields collection for the LLBLGen runtime.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsRateTableEntity objects.</summary>
	[Serializable]
	public partial class UpsRateTableEntityFactory : EntityFactoryBase2<UpsRateTableEntity>
	{
		/// <summary>
		/// Each call produces a separate entity; a null fields argument is not caught here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UpsRateTableEntity(fields);
		}
	}
}
