/*
 * LLBLGen factory for FilterNodeContentEntity. Create wraps the given IEntityFields2 in a new
 * entity and returns it as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FilterNodeContentEntity objects.</summary>
	[Serializable]
	public partial class FilterNodeContentEntityFactory : EntityFactoryBase2<FilterNodeContentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterNodeContentEntity(fields);
		}
	}
}
