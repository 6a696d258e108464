namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty ExcludedPackageTypeEntity objects.</summary>
	[global::System.Serializable]
	public class ExcludedPackageTypeEntityFactory : EntityFactoryBase2<global::RenvaTia.Data.Model.EntityClasses.ExcludedPackageTypeEntity>
	{
        /// <summary>Creates a new entity which is empty but has the field values set with the fields passed in. Used by Dependency injection.</summary>
        /// <param name="fields">fields to set into the new entity</param>
        /// <returns>A new, empty ExcludedPackageTypeEntity object.</returns>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        {
            return new global::RenvaTia.Data.Model.EntityClasses.ExcludedPackageTypeEntity(fields);
        }
	}
}
