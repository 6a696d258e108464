namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
    /// general factory class for the construction of SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instances of type 'VolusionStoreEntity', using the
    /// concrete factory class related to the entity
    /// </summary>
	[global::System.Serializable]
	public class VolusionStoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.VolusionStoreEntity>
	{
		/// <summary>Creates a new instance of the entity</summary>
		/// <param name="fields">Fields object to use for the entity</param>
		/// <returns>A new instance of the entity, using the passed in IEntityFields</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.VolusionStoreEntity(fields);
		}
	}
}
