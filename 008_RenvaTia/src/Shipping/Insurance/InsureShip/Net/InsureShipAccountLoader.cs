using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
	/// <summary>
	/// Store-level InsureShip credentials
	/// </summary>
	[ComponentRegistration(ComponentLifetime.Self)]
	public class InsureShipAccountLoader : IInsureShipAccountProvider
	{
		private readonly OrderSaver storeRepo;
		private readonly TangoRequestClient shoppingCartRequest;

		/// <summary>
		/// Constructor
		/// </summary>
		public InsureShipAccountLoader(OrderSaver storeRepo, TangoRequestClient shoppingCartRequest)
		{
			this.shoppingCartRequest = shoppingCartRequest;
			this.storeRepo = storeRepo;
		}

		/// <summary>
		/// Get an existing insure ship API key for the given store
		/// </summary>
		public IInsureShipAccount GetAccountForStore(IStoreEntity store)
		{
			return GetCredentials(store).ValueOr(() => GetCredentialsFromStore(store.StoreID));
		}

		/// <summary>
		/// Retrieve an existing stored api key.
		/// </summary>
		IInsureShipAccount GetCredentialsFromStore(long storeID)
		{
			StoreEntity store = storeRepo.LoadStore(storeID);
			return GetCredentials(store).ValueOr(() => GetOrUpdateCredentialsFromApi(store));
		}

		/// <summary>
		/// Gets the credentials if the store has insure ship credentials
		/// </summary>
		private Optional<IInsureShipAccount> GetCredentials(IStoreEntity store) =>
			string.IsNullOrEmpty(store.InsureShipApiKey) || store.InsureShipClientID == null
				? Optional.Empty<IInsureShipAccount>()
				: Optional.Create<IInsureShipAccount>(new InsureShipCredentials(store));

		/// <summary>
		/// Fetch the store's credentials from the licensing service
		/// </summary>
		IInsureShipAccount GetOrUpdateCredentialsFromApi(StoreEntity store)
		{
			shoppingCartRequest.FetchShoppingCartTokens(store);
			storeRepo.DeleteStore(store);

			return new InsureShipCredentials(store);
		}
	}
}
