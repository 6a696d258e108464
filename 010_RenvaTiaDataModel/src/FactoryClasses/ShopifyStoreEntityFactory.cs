using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity objects of actual type ShopifyStoreEntity. 
    /// </summary>
    [Serializable]
	public partial class ShopifyStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShopifyStoreEntity>
	{
		/// <summary>
		/// Creates a new EntityFields object which forms the root of an expression.
		/// </summary>
		/// <returns>A new EntityFields object.</returns>
		public override IEntityFields2 CreateFields() {
			return base.CreateFields();
		}

		/// <summary>
		/// Creates a new, empty entity.
		/// </summary>
		/// <returns>A new, empty entity</returns>
		public override IEntity2 Create()
		{
			return new RenvaTia.Data.Model.EntityClasses.ShopifyStoreEntity();
		}

		/// <summary>
		/// Creates a new entity using the passed in fields for initialization
		/// </summary>
		/// <param name="fields">A filled IEntityFields2 object which the entity can be build from.</param>
		/// <returns>A new entity of requested type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{ 
			return new RenvaTia.Data.Model.EntityClasses.ShopifyStoreEntity(fields);
		}
	}
}
