/*
 * Produces EndiciaScanFormEntity instances. Create passes the given field set to the entity
 * constructor and returns the result typed as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EndiciaScanFormEntity objects.</summary>
	[Serializable]
	public partial class EndiciaScanFormEntityFactory : EntityFactoryBase2<EndiciaScanFormEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EndiciaScanFormEntity(fields);
		}
	}
}
