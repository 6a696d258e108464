					///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using Solutions Design LLBLGen Pro v4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
	using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.Custom
{
	/// <summary>
	/// Resultset/Collection class for entity 'PlatformStore'.
	/// </summary>
	public class PlatformStoreCollection : RenvaTia.Data.Model.HelperClasses.EntityCollection<RenvaTia.Data.Model.EntityClasses.PlatformStoreEntity>
	{
		/// <summary>
		/// Returns the amount of entities in the database.
		/// </summary>
		/// <param name="adapter"> Adapter to use</param>
		/// <returns>amount of entities found</returns>
		public static int GetCount(IDataAccessAdapter adapter)
		{
			return GetCount(adapter, null);
		}

		/// <summary>
		/// Returns the amount of entities in the database based on the passed in filter.
		/// </summary>
		/// <param name="adapter"> Adapter to use</param>
		/// <param name="filter">Filter to use</param>
		/// <returns>amount of entities found</returns>
		public static int GetCount(IDataAccessAdapter adapter, IPredicate filter)
		{
            IRelationPredicateBucket filterBucket = null;
			if(filter != null)
			{
				filterBucket = new RelationPredicateBucket(filter);
			}


			var fields = new PlatformStoreEntityFactory().CreateFields();
			return adapter.GetDbCount(fields, filterBucket);
		}

		/// <summary>
		/// Retrieves in a new PlatformStoreCollection all PlatformStoreEntity objects using the passed-in filter.
		/// </summary>
		/// <param name="adapter">Adapter to use</param>
		/// <param name="filter">Filter to use</param>
		/// <returns>the collection with the fetched entities</returns>
		public static PlatformStoreCollection Fetch(IDataAccessAdapter adapter, IPredicate filter)
		{
			return Fetch(adapter, filter, null);
		}

		/// <summary>
		/// Retrieves in a new PlatformStoreCollection all PlatformStoreEntity objects using the passed-in filter and prefetch path.
		/// </summary>
		/// <param name="adapter">Adapter to use</param>
		/// <param name="filter">Filter to use</param>
		/// <param name="prefetchPath">PrefetchPath to use for prefetch</param>
		/// <returns>the collection with the fetched entities</returns>
		public static PlatformStoreCollection Fetch(IDataAccessAdapter adapter, IPredicate filter, IPrefetchPath2 prefetchPath)
		{
			var collection = new PlatformStoreCollection();
			IRelationPredicateBucket filterBucket = null;
			if(filter != null)
			{
				filterBucket = new RelationPredicateBucket(filter);
			}

			adapter.FetchEntityCollection(collection, filterBucket, prefetchPath);
			return collection;
		}
	}
}
