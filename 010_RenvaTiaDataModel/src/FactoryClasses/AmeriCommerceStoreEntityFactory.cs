using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of <see cref="AmeriCommerceStoreEntity"/> objects.</summary>
	[System.Serializable()]
	public class AmeriCommerceStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.AmeriCommerceStoreEntity>
	{
		/// <summary>Creates a new AmeriCommerceStoreEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields2 object to use for the underlying ORMPersistenceInfo object</param>
		/// <returns>A new AmeriCommerceStoreEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmeriCommerceStoreEntity(fields);
		}

	}
}
