/*
 * Gives the ORM a factory that wraps a provided fields object in a new OnTracProfileEntity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OnTracProfileEntity objects.</summary>
	[Serializable]
	public partial class OnTracProfileEntityFactory : EntityFactoryBase2<OnTracProfileEntity>
	{
		/// <summary>
		/// The concrete entity is returned through the IEntity2 interface the base class requires.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OnTracProfileEntity(fields);
		}
	}
}
