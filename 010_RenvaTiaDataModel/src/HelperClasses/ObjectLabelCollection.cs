using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of ObjectLabelEntity, with the fetch the program calls on it.</summary>
	[Serializable]
	public class ObjectLabelCollection : EntityCollection<ObjectLabelEntity>
	{
		public static ObjectLabelCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new ObjectLabelCollection(), adapter, filter, prefetchPath);
	}
}
