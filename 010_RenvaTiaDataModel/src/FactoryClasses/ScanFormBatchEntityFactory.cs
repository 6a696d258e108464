/*
 * Creates a ScanFormBatchEntity around a supplied set of entity fields for the ORM runtime.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ScanFormBatchEntity objects.</summary>
	[Serializable]
	public partial class ScanFormBatchEntityFactory : EntityFactoryBase2<ScanFormBatchEntity>
	{
		/// <summary>
		/// Each call builds a fresh entity; the fields argument receives no validation at this
		/// point.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ScanFormBatchEntity(fields);
		}
	}
}
