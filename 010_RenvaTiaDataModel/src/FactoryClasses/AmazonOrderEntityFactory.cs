/*
 * Lets the LLBLGen data layer turn a set of entity fields, such as those of a fetched row, into an
 * AmazonOrderEntity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonOrderEntity objects.</summary>
	[Serializable]
	public partial class AmazonOrderEntityFactory : EntityFactoryBase2<AmazonOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The given fields go straight to the entity's constructor, so the new entity starts
			// out holding their values.
			return new AmazonOrderEntity(fields);
		}
	}
}
