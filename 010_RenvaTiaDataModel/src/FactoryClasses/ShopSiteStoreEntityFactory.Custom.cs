using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity objects of actual type ShopSiteStoreEntity. 
    /// </summary>
	public partial class ShopSiteStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShopSiteStoreEntity>
	{
	}
}
