using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity objects of actual type ShopifyStoreEntity. 
    /// </summary>
	public partial class ShopifyStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShopifyStoreEntity>
	{
	}
}
