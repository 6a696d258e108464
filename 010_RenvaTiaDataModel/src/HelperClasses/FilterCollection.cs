using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of FilterEntity, with the count the program calls on it.</summary>
	[Serializable]
	public class FilterCollection : EntityCollection<FilterEntity>
	{
		/// <summary>The number of filters matching the filter.</summary>
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new FilterEntity().Fields, new RelationPredicateBucket(filter));
	}
}
