/*
 * LLBLGen factory tied to EndiciaProfileEntity by its generic base. Create builds one new entity
 * per call from the supplied fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EndiciaProfileEntity objects.</summary>
	[Serializable]
	public partial class EndiciaProfileEntityFactory : EntityFactoryBase2<EndiciaProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EndiciaProfileEntity(fields);
		}
	}
}
