using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'InfopiaOrderItem'.</summary>
	[Serializable]
	public class InfopiaOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.InfopiaOrderItemEntity>
	{
		/// <summary>Creates a new InfopiaOrderItemEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.InfopiaOrderItemEntity(fields);
		}
	}
}
