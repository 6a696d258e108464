namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for NeweggStoreEntity</summary>
	[System.Serializable]
	public class NeweggStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity>
	{
		/// <summary>Creates a new RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity object using the passed in fields to init the fields of the new entity</summary>
		/// <param name="fields">Fields object holding the values to initialize the new entity with.</param>
		/// <returns>A new IEntity2 object of the type RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity </returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity(fields);
		}
	}
}
