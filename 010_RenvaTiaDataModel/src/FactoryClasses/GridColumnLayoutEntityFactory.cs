namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory to create new, empty GridColumnLayoutEntity objects.
	/// </summary>
	[global::System.Serializable]
	public partial class GridColumnLayoutEntityFactory : EntityFactoryBase2<global::RenvaTia.Data.Model.EntityClasses.GridColumnLayoutEntity>
	{
		/// <summary>Creates a new, empty GridColumnLayoutEntity object.</summary>
		/// <returns>A new, empty GridColumnLayoutEntity object.</returns>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
		    return new global::RenvaTia.Data.Model.EntityClasses.GridColumnLayoutEntity(fields);
		}
	}
}
