using System.Threading.Tasks;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Fetches an entity query of the model into a new collection of the model's type (the data layer fills
	/// collections it is given).</summary>
	public static class EntityQueryFetchMethods
	{
		public static EntityCollection<TEntity> FetchQuery<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query)
			where TEntity : EntityBase2, IEntity2 => adapter.FetchQuery(query, new EntityCollection<TEntity>());

		public static Task<EntityCollection<TEntity>> FetchQueryAsync<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query)
			where TEntity : EntityBase2, IEntity2 => adapter.FetchQueryAsync(query, new EntityCollection<TEntity>());
	}
}
