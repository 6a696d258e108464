/*
 * Builds a new UspsProfileEntity around whatever entity fields collection the ORM passes in.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UspsProfileEntity objects.</summary>
	[Serializable]
	public partial class UspsProfileEntityFactory : EntityFactoryBase2<UspsProfileEntity>
	{
		/// <summary>
		/// The argument goes straight to the constructor, so null fields are not detected here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UspsProfileEntity(fields);
		}
	}
}
