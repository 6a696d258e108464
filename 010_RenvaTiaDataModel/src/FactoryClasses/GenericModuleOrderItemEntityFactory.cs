using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'GenericModuleOrderItem'.</summary>
	[Serializable]
	public class GenericModuleOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.GenericModuleOrderItemEntity>
	{
		/// <summary>Creates a new GenericModuleOrderItemEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.GenericModuleOrderItemEntity(fields);
		}
	}
}
