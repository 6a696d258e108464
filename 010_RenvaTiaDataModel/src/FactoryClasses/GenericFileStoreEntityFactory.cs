namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty GenericFileStoreEntity objects.</summary>
	[global::System.Serializable]
	public partial class GenericFileStoreEntityFactory : EntityFactoryBase2<global::RenvaTia.Data.Model.EntityClasses.GenericFileStoreEntity>
	{
		/// <summary>Creates a new, empty GenericFileStoreEntity object.</summary>
		/// <returns>A new, empty GenericFileStoreEntity object.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new global::RenvaTia.Data.Model.EntityClasses.GenericFileStoreEntity(fields)); }
	}
}
