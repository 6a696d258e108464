/*
 * Lets the ORM layer create UspsScanFormEntity instances from an existing set of fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UspsScanFormEntity objects.</summary>
	[Serializable]
	public partial class UspsScanFormEntityFactory : EntityFactoryBase2<UspsScanFormEntity>
	{
		/// <summary>
		/// Returns a separate entity on each call, built on the caller's fields without any check.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UspsScanFormEntity(fields);
		}
	}
}
