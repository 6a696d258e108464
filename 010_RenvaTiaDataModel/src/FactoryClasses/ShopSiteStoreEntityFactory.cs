using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity objects of actual type ShopSiteStoreEntity. 
    /// </summary>
    [Serializable]
	public partial class ShopSiteStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShopSiteStoreEntity>
	{
		/// <summary>
		/// Creates a new entity using the passed in fields for initialization
		/// </summary>
		/// <param name="fields">A filled IEntityFields2 object which the entity can be build from.</param>
		/// <returns>A new entity of requested type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{ 
			return new RenvaTia.Data.Model.EntityClasses.ShopSiteStoreEntity(fields);
		}
	}
}
