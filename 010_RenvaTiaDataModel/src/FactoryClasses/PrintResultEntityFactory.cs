/*
 * Builds a new PrintResultEntity around a supplied entity fields collection for the ORM runtime.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of PrintResultEntity objects.</summary>
	[Serializable]
	public partial class PrintResultEntityFactory : EntityFactoryBase2<PrintResultEntity>
	{
		/// <summary>
		/// Returns the entity as IEntity2; the argument is forwarded to the constructor unchanged.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new PrintResultEntity(fields);
		}
	}
}
