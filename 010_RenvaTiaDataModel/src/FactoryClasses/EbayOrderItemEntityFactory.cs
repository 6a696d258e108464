using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>EntityFactory to create new entities of type EbayOrderItemEntity</summary>
	[Serializable]
	public class EbayOrderItemEntityFactory : EntityFactoryBase2<EbayOrderItemEntity>
	{
		/// <summary>Creates a new entity of type 'EbayOrderItemEntity'</summary>
		/// <param name="fields">Fields object to use for the entity.</param>
		/// <returns>Created entity</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EbayOrderItemEntity(fields);
		}
	}
}
