/*
 * Creates BigCommerceOrderItemEntity objects for LLBLGen. The Create override adds nothing beyond
 * building a new entity from the supplied field set.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of BigCommerceOrderItemEntity objects.</summary>
	[Serializable]
	public partial class BigCommerceOrderItemEntityFactory : EntityFactoryBase2<BigCommerceOrderItemEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new BigCommerceOrderItemEntity(fields);
		}
	}
}
