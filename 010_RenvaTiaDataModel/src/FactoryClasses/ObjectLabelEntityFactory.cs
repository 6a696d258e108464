/*
 * Turns a supplied set of entity fields into a new ObjectLabelEntity for the ORM layer.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ObjectLabelEntity objects.</summary>
	[Serializable]
	public partial class ObjectLabelEntityFactory : EntityFactoryBase2<ObjectLabelEntity>
	{
		/// <summary>
		/// Nothing is cached; each call builds a separate entity around the fields it is given.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ObjectLabelEntity(fields);
		}
	}
}
