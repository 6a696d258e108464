/*
 * Creates UpsLocalRatingZoneFileEntity objects for LLBLGen through the generic EntityFactoryBase2
 * base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsLocalRatingZoneFileEntity objects.</summary>
	[Serializable]
	public partial class UpsLocalRatingZoneFileEntityFactory : EntityFactoryBase2<UpsLocalRatingZoneFileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Hands the caller's fields directly to the entity constructor; no defaults are added
			// here.
			return new UpsLocalRatingZoneFileEntity(fields);
		}
	}
}
