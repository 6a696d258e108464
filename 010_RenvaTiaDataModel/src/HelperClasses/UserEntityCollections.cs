/*
 * Typed LLBLGen Pro entity collections for users, permissions, computers, audits and audit
 * changes. Their static Fetch methods all hand off to TypedCollection.Fetch, which fills a fresh
 * collection through the adapter, and UserCollection can also count matching rows.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of UserEntity, with the fetch and count the program calls on it.</summary>
	[Serializable]
	public class UserCollection : EntityCollection<UserEntity>
	{
		/// <summary>
		/// Returns a new collection on each call; with no prefetch path, only the users themselves
		/// are fetched and no related entities.
		/// </summary>
		public static UserCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new UserCollection(), adapter, filter, prefetchPath);
		/// <summary>
		/// Counts in the database rather than fetching. The fields of a new, empty UserEntity only
		/// name the entity to count, and the filter is wrapped in a bucket with no relations.
		/// </summary>
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new UserEntity().Fields, new RelationPredicateBucket(filter));
	}

	/// <summary>Typed collection of PermissionEntity.</summary>
	[Serializable]
	public class PermissionCollection : EntityCollection<PermissionEntity>
	{
		public static PermissionCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new PermissionCollection(), adapter, filter, prefetchPath);
	}

	/// <summary>Typed collection of ComputerEntity.</summary>
	[Serializable]
	public class ComputerCollection : EntityCollection<ComputerEntity>
	{
		public static ComputerCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new ComputerCollection(), adapter, filter, prefetchPath);
	}

	/// <summary>Typed collection of AuditEntity.</summary>
	[Serializable]
	public class AuditCollection : EntityCollection<AuditEntity>
	{
	}

	/// <summary>Typed collection of AuditChangeEntity.</summary>
	[Serializable]
	public class AuditChangeCollection : EntityCollection<AuditChangeEntity>
	{
		public static AuditChangeCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath = null) => TypedCollection.Fetch(new AuditChangeCollection(), adapter, filter, prefetchPath);
	}

	/// <summary>
	/// Shared by the Fetch methods, so each typed collection only supplies a new instance of
	/// itself.
	/// </summary>
	static class TypedCollection
	{
		/// <summary>Fills the collection with the entities that match the filter.</summary>
		public static T Fetch<T>(T collection, DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath) where T : IEntityCollection2
		{
			// The filter goes into a RelationPredicateBucket with no relations added; the same
			// collection instance that was passed in is filled and returned.
			adapter.FetchEntityCollection(collection, new RelationPredicateBucket(filter), prefetchPath);
			return collection;
		}
	}
}
