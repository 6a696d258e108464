/*
 * Factory that builds EndiciaAccountEntity instances from a supplied field set for the LLBLGen
 * adapter framework.
 */
using RenvaTia.Data.Model.EntityClasses;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses {
	[global::System.Serializable]
	public class EndiciaAccountEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.EndiciaAccountEntity>	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EndiciaAccountEntity(fields);
		}
	}
}
