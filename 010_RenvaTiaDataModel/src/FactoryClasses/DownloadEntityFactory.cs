using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DownloadEntity objects.</summary>
	[Serializable]
	public partial class DownloadEntityFactory : EntityFactoryBase2<DownloadEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DownloadEntity(fields);
		}
	}
}
