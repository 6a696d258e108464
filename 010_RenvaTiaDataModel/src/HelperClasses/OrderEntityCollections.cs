using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of OrderEntity, with the count the stores call on it. Callers scope it with using;
	/// it holds no resources, so disposing it releases nothing.</summary>
	[Serializable]
	public class OrderCollection : EntityCollection<OrderEntity>, IDisposable
	{
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new OrderEntity().Fields, new RelationPredicateBucket(filter));

		public void Dispose() { }
	}

	/// <summary>Typed collection of PrintResultEntity.</summary>
	[Serializable]
	public class PrintResultCollection : EntityCollection<PrintResultEntity>
	{
	}

	/// <summary>Typed collection of FilterNodeEntity.</summary>
	[Serializable]
	public class FilterNodeCollection : EntityCollection<FilterNodeEntity>
	{
	}
}
