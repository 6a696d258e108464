/*
 * Builds StatusPresetEntity objects from entity fields whenever the ORM layer asks for one.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of StatusPresetEntity objects.</summary>
	[Serializable]
	public partial class StatusPresetEntityFactory : EntityFactoryBase2<StatusPresetEntity>
	{
		/// <summary>
		/// Returns a new entity on each call, typed as IEntity2, with no check on fields.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new StatusPresetEntity(fields);
		}
	}
}
