using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of the type 'WalmartOrderSearchEntity'
	/// </summary>
	[global::System.Serializable]
	public class WalmartOrderSearchEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.WalmartOrderSearchEntity>
	{
		/// <summary>
		/// Creates a new, empty WalmartOrderSearchEntity object, using the fields object passed in as the Fields object of this WalmartOrderSearchEntity
		/// </summary>
		/// <param name="fields">The fields object to set the Field collection of the entity to.</param>
		/// <returns>A new, empty WalmartOrderSearchEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.WalmartOrderSearchEntity(fields);
		}
	}
}
