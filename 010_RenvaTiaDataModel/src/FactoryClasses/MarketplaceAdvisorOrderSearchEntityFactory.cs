using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty MarketplaceAdvisorOrderSearchEntity objects.</summary>
	[global::System.Serializable]
	public class MarketplaceAdvisorOrderSearchEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.MarketplaceAdvisorOrderSearchEntity>
	{

		/// <summary>Creates a new entity instance using this factory, using the passed in fields</summary>
		/// <param name="fields">The fields to initialize the new MarketplaceAdvisorOrderSearchEntity entity with</param>
		/// <returns>A new, empty MarketplaceAdvisorOrderSearchEntity object.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new MarketplaceAdvisorOrderSearchEntity(fields);
		}
	}
}
