using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of VersionSignoffEntity, with the fetch the program calls on it.</summary>
	[Serializable]
	public class VersionSignoffCollection : EntityCollection<VersionSignoffEntity>
	{
		public static VersionSignoffCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new VersionSignoffCollection(), adapter, filter, prefetchPath);
	}
}
