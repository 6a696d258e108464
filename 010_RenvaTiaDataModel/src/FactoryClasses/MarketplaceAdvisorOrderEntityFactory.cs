using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of the MarketplaceAdvisorOrderEntity type
	/// </summary>
	[Serializable]
	public class MarketplaceAdvisorOrderEntityFactory : EntityFactoryBase2<MarketplaceAdvisorOrderEntity>
	{
		/// <summary>
		/// Creates a new MarketplaceAdvisorOrderEntity instance using the fields passed in.
		/// </summary>
		/// <returns>A new MarketplaceAdvisorOrderEntity instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new MarketplaceAdvisorOrderEntity(fields);
		}
	}
}
