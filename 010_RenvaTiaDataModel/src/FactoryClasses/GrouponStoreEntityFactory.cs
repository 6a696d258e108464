using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty GrouponStoreEntity objects.</summary>
	[Serializable()]
	public class GrouponStoreEntityFactory : EntityFactoryBase2<GrouponStoreEntity>
	{
		/// <summary> CTor</summary>
		public GrouponStoreEntityFactory() : base(RenvaTia.Data.Model.EntityType.GrouponStoreEntity)
		{
		}
		/// <summary> Create a new IEntity object of type GrouponStoreEntity using the passed in IEntityFields object. The fields are not copied into the new entity, merely used for referral.</summary>
		/// <returns>Newly created IEntity instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new GrouponStoreEntity(fields);
		}
	}
}
