using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of the type 'OverstockStoreEntity'</summary>
	[global::System.Serializable]
	public class OverstockStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.OverstockStoreEntity>
	{
		/// <summary>Creates a new, empty OverstockStoreEntity object.</summary>
		/// <returns>A new, empty OverstockStoreEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.OverstockStoreEntity(fields);
		}
	}
}
