/*
 * LLBLGen factory for AmazonOrderItemEntity. Its Create override passes the supplied fields to a
 * new entity's constructor and returns it as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonOrderItemEntity objects.</summary>
	[Serializable]
	public partial class AmazonOrderItemEntityFactory : EntityFactoryBase2<AmazonOrderItemEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonOrderItemEntity(fields);
		}
	}
}
