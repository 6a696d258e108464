namespace RenvaTia.Data.Model.FactoryClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using RenvaTia.Data.Model.EntityClasses;

	/// <summary> Factory class for FedExPackageEntity instances</summary>
	[System.Serializable]
	public class FedExPackageEntityFactory : EntityFactoryBase2<FedExPackageEntity>
	{
		/// <summary> Creates a new EntityInstance object.</summary>
		/// <param name="fields">Fields object to use for the entity.</param>
		/// <returns>A new FedExPackageEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FedExPackageEntity(fields);
		}
	}
}
