/*
 * Gives LLBLGen a factory that wraps incoming entity fields in a new UserSettingsEntity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UserSettingsEntity objects.</summary>
	[Serializable]
	public partial class UserSettingsEntityFactory : EntityFactoryBase2<UserSettingsEntity>
	{
		/// <summary>
		/// The fields are forwarded unchanged, and the result comes back as IEntity2.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UserSettingsEntity(fields);
		}
	}
}
