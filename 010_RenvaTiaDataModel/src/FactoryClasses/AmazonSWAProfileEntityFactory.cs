namespace RenvaTia.Data.Model.FactoryClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    // __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>
	/// Factory class for the creation of new AmazonSWAProfileEntity objects.
	/// </summary>
	[Serializable]
	public class AmazonSWAProfileEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.AmazonSWAProfileEntity>
	{

		#region Class Code

		/// <summary>
		/// Creates a new AmazonSWAProfileEntity instance using the fields passed in.</summary>
		/// <param name="fields">Populated IEntityFields2 object for the new entity.</param>
		/// <returns>The new entity instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.AmazonSWAProfileEntity(fields);
		}
		#endregion
	}
}
