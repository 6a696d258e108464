/*
 * Creates AmazonSFPServiceTypeEntity objects for LLBLGen. Create wraps the supplied field set in a
 * new entity, returned as IEntity2, with no further logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonSFPServiceTypeEntity objects.</summary>
	[Serializable]
	public partial class AmazonSFPServiceTypeEntityFactory : EntityFactoryBase2<AmazonSFPServiceTypeEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonSFPServiceTypeEntity(fields);
		}
	}
}
