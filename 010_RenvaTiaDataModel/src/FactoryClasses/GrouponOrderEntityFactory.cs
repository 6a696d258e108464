/*
 * Gives the ORM layer a way to build a GrouponOrderEntity around an existing fields object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of GrouponOrderEntity objects.</summary>
	[Serializable]
	public partial class GrouponOrderEntityFactory : EntityFactoryBase2<GrouponOrderEntity>
	{
		/// <summary>
		/// No validation happens here; whatever fields object arrives is handed to the entity
		/// constructor unchanged.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new GrouponOrderEntity(fields);
		}
	}
}
