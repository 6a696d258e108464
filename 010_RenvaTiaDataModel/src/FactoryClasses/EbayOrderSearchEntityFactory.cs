using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>EntityFactory to create new entities of type EbayOrderSearchEntity</summary>
	[Serializable]
	public class EbayOrderSearchEntityFactory : EntityFactoryBase2<EbayOrderSearchEntity>
	{
		/// <summary>Creates a new entity of type 'EbayOrderSearchEntity'</summary>
		/// <param name="fields">Fields object to use for the entity.</param>
		/// <returns>Created entity</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EbayOrderSearchEntity(fields);
		}
	}
}
