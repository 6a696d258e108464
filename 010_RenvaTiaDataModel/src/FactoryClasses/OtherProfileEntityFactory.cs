/*
 * Supplies LLBLGen with new OtherProfileEntity objects created from a given set of fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OtherProfileEntity objects.</summary>
	[Serializable]
	public partial class OtherProfileEntityFactory : EntityFactoryBase2<OtherProfileEntity>
	{
		/// <summary>
		/// Each call constructs and returns a separate entity; the fields argument is not
		/// inspected.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OtherProfileEntity(fields);
		}
	}
}
