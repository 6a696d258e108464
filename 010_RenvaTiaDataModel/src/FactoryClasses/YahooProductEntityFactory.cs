/*
 * Supplies the LLBLGen runtime with new YahooProductEntity instances built from a given fields
 * object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of YahooProductEntity objects.</summary>
	[Serializable]
	public partial class YahooProductEntityFactory : EntityFactoryBase2<YahooProductEntity>
	{
		/// <summary>
		/// Each call returns a fresh entity; a null fields argument reaches the constructor
		/// unchecked.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new YahooProductEntity(fields);
		}
	}
}
