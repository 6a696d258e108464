/*
 * Factory through which LLBLGen obtains AmazonSFPProfileEntity instances. Create hands the given
 * IEntity2 fields to the entity constructor and returns the new object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonSFPProfileEntity objects.</summary>
	[Serializable]
	public partial class AmazonSFPProfileEntityFactory : EntityFactoryBase2<AmazonSFPProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonSFPProfileEntity(fields);
		}
	}
}
