using System.Linq;
using RenvaTia.Stores.Platforms.BigCommerce;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.QuerySpec;
using System;

namespace RenvaTia.Data.Administration.VersionSpecificUpdates
{
	/// <summary>
	/// Update all BigCommerce store records with values currently missing during upgrade
	/// </summary>
	public class BigCommerceStoreIdentifierUpdate : DatabaseUpdateBase
	{
		private readonly ConnectionManager2 connectionManager;
		private readonly BigCommerceStoreUpdater storeUpdater;

		/// <summary>
		/// Constructor
		/// </summary>
		public BigCommerceStoreIdentifierUpdate(ConnectionManager2 connectionManager, BigCommerceStoreUpdater storeUpdater)
		{
			this.connectionManager = connectionManager;
			this.storeUpdater = storeUpdater;
		}

		/// <summary>
		/// The version for which this update should be run
		/// </summary>
		public Version RequiredVersion => new Version(5, 13, 0, 0);

		/// <summary>
		/// Determines whether or not the update is deferred
		/// </summary>
		public bool IsDeferred => false;

		/// <summary>
		/// Retrieve BigCommerce stores that currently have no Identifier and let the
		/// store updater set it.
		/// </summary>
		public void Apply()
		{
			using (DataConnection adapter = connectionManager.CreateTransacted())
			{
				QueryFactory factory = new QueryFactory();
				EntityQuery<BigCommerceStoreEntity> query = factory.BigCommerceStore.Where(BigCommerceStoreFields.Identifier == string.Empty);
				var storeEntities = adapter.FetchQueryAsync<BigCommerceStoreEntity>(query).Result;
				foreach (var store in storeEntities.OfType<BigCommerceStoreEntity>())
				{
					storeUpdater.UpdateStoreSettings(store);
				}
				adapter.SaveEntityCollection(storeEntities, true, false);
			}
		}
	}
}
