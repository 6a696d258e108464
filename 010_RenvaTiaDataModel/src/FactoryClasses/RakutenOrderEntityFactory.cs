/*
 * Produces RakutenOrderEntity instances from entity fields on request from the ORM layer.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of RakutenOrderEntity objects.</summary>
	[Serializable]
	public partial class RakutenOrderEntityFactory : EntityFactoryBase2<RakutenOrderEntity>
	{
		/// <summary>
		/// Null or incomplete fields are not caught here; they go directly to the constructor.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RakutenOrderEntity(fields);
		}
	}
}
