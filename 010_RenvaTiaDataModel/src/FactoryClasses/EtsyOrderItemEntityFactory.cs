using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'EtsyOrderItem'.</summary>
	[Serializable]
	public class EtsyOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.EtsyOrderItemEntity>
	{
		/// <summary>Creates a new EtsyOrderItemEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.EtsyOrderItemEntity(fields);
		}
	}
}
