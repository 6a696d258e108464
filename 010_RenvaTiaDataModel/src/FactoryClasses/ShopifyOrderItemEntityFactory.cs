using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new ShopifyOrderItemEntity objects.</summary>
	[Serializable]
	public class ShopifyOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShopifyOrderItemEntity>
	{
		/// <summary>Creates a new ShopifyOrderItemEntity instance, initialized with the fields specified.</summary>
        /// <param name="fields">Fields object containing the values to initialize the entity with.</param>
        /// <returns>An IEntity2 typed instance of the ShopifyOrderItemEntity type.</returns>
        public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ShopifyOrderItemEntity(fields);
		}
	}
}
