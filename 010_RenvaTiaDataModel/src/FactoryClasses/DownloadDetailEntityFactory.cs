/*
 * Factory for DownloadDetailEntity. When LLBLGen calls Create with a field set, the override
 * returns a new entity constructed from it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DownloadDetailEntity objects.</summary>
	[Serializable]
	public partial class DownloadDetailEntityFactory : EntityFactoryBase2<DownloadDetailEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DownloadDetailEntity(fields);
		}
	}
}
