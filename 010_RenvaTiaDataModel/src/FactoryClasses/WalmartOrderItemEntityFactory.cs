using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'WalmartOrderItem'.</summary>
	[Serializable]
	public class WalmartOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.WalmartOrderItemEntity>
	{
		/// <summary>Creates a new WalmartOrderItemEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.WalmartOrderItemEntity(fields);
		}
	}
}
