using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for NeweggOrderItemEntity instances</summary>
	[global::System.Serializable]
	public class NeweggOrderItemEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.NeweggOrderItemEntity>
	{
		/// <summary>Creates a new IEntity2 object</summary>
		/// <param name="fields">Fields object to set into the entity</param>
		/// <returns>New IEntity2 object with the fields object set into it.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.NeweggOrderItemEntity(fields);
		}
	}
}
