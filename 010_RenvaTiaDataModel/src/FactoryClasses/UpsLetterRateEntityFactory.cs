/*
 * Supplies the ORM with new UpsLetterRateEntity instances wrapped around a given fields object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsLetterRateEntity objects.</summary>
	[Serializable]
	public partial class UpsLetterRateEntityFactory : EntityFactoryBase2<UpsLetterRateEntity>
	{
		/// <summary>
		/// The override does nothing beyond forwarding fields; the entity constructor handles
		/// whatever arrives.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UpsLetterRateEntity(fields);
		}
	}
}
