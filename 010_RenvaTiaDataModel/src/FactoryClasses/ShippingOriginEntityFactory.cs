using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>Factory class for the creation of new entity instances of the type 'ShippingOriginEntity'.</summary>
	[global::System.Serializable]
	public partial class ShippingOriginEntityFactory : EntityFactoryBase2<global::RenvaTia.Data.Model.EntityClasses.ShippingOriginEntity>
	{
        /// <summary>Creates a new, empty IEntity2 instance of the actual entity class related to this factory.</summary>
        /// <param name="fields">Fields object of the type <see cref="EntityFields2"/> which will be associated with the entity to create.</param>
        /// <returns>New empty IEntity2 instance of the actual entity class related to this factory.</returns>
        public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ShippingOriginEntity(fields, null);
		}
    }
}
