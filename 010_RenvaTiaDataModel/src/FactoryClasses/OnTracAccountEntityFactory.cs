/*
 * Lets the LLBLGen runtime build an OnTracAccountEntity from an existing set of entity fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OnTracAccountEntity objects.</summary>
	[Serializable]
	public partial class OnTracAccountEntityFactory : EntityFactoryBase2<OnTracAccountEntity>
	{
		/// <summary>
		/// Null or mismatched fields are not detected here; they go straight to the constructor.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OnTracAccountEntity(fields);
		}
	}
}
