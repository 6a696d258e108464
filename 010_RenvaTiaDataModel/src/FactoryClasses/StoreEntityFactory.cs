namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of type 'StoreEntity'</summary>
	[global::System.Serializable]
	public class StoreEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.StoreEntity>
	{
		/// <summary>Creates a new entity instance, using the passed fields object to initialize the fields of the new entity instance.</summary>
		/// <param name="fields">The fields object to initialize the new entity instance with. When null no initialization will take place. It will also be set as the fields object in the newly created entity.</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.StoreEntity(fields);
		}
	}
}
