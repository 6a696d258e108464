namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty FtpAccountEntity objects.</summary>
	[global::System.Serializable]
	public partial class FtpAccountEntityFactory : EntityFactoryBase2<global::RenvaTia.Data.Model.EntityClasses.FtpAccountEntity>
	{
		/// <summary>Creates a new, empty FtpAccountEntity object.</summary>
		/// <returns>A new, empty FtpAccountEntity object.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new global::RenvaTia.Data.Model.EntityClasses.FtpAccountEntity(fields)); }
	}
}
