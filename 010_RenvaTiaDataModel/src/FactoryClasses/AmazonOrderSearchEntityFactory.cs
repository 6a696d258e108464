/*
 * Supplies AmazonOrderSearchEntity objects to LLBLGen through EntityFactoryBase2. Create builds
 * each one from the given field set and returns it with no other step.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonOrderSearchEntity objects.</summary>
	[Serializable]
	public partial class AmazonOrderSearchEntityFactory : EntityFactoryBase2<AmazonOrderSearchEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonOrderSearchEntity(fields);
		}
	}
}
