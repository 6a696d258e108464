/*
 * Produces JetOrderItemEntity objects from entity fields whenever the LLBLGen runtime asks this
 * factory for one.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of JetOrderItemEntity objects.</summary>
	[Serializable]
	public partial class JetOrderItemEntityFactory : EntityFactoryBase2<JetOrderItemEntity>
	{
		/// <summary>
		/// Each call returns a fresh entity, typed as IEntity2, built on the caller's fields
		/// object.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new JetOrderItemEntity(fields);
		}
	}
}
