using RenvaTia.ApplicationCore;
using RenvaTia.Stores.Platforms.Newegg.Enums;


namespace RenvaTia.Stores.Platforms.Newegg.Net
{
	/// <summary>
	/// Newegg store connection settings and the Newegg API mode
	/// </summary>
	public class NeweggStore
	{
		private NeweggMarketplace channel;

		private string sellerId;

		private string secretKey;

		/// <summary>
		/// Settings with which the Newegg API is accessed
		/// </summary>
		/// <param name="sellerId">Seller ID of the account</param>
		/// <param name="secretKey">Secret key for the seller</param>
		/// <param name="channel">Marketplace the seller sells on</param>
		public NeweggStore(string sellerId, string secretKey, NeweggMarketplace channel)
		{
			this.SetSellerId(sellerId);
			this.SetSecretKey(secretKey);
			this.SetChannel(channel);
		}

		/// <summary>
		/// Endpoint to use, depending on the API mode
		/// </summary>
		public string CurrentEndpoint()
		{
			if (IsSandboxMode())
			{
				return "https://sandbox.api.newegg.example/";
			}
			return "https://api.newegg.example/";
		}

		/// <summary>
		/// Whether the API is used in test mode, as per the user preference
		/// </summary>
		public static bool IsSandboxMode()
		{
			return AppContextAccessor.GetSettings().GetValue("NeweggApiTestMode", true);
		}

		/// <summary>
		/// Save the test mode as per the user preference
		/// </summary>
		public static void SetSandboxMode(bool value)
		{
			AppContextAccessor.GetSettings().SetValue("NeweggApiTestMode", value);
		}

		/// <summary>
		/// Marketplace of the seller
		/// </summary>
		public NeweggMarketplace GetChannel()
		{
			return this.channel;
		}

		/// <summary>
		/// Set the marketplace of the seller
		/// </summary>
		public void SetChannel(NeweggMarketplace value)
		{
			this.channel = value;
		}

		/// <summary>
		/// Seller ID
		/// </summary>
		public string GetSellerId()
		{
			return this.sellerId;
		}

		/// <summary>
		/// Set the seller ID
		/// </summary>
		public void SetSellerId(string value)
		{
			this.sellerId = value;
		}

		/// <summary>
		/// Secret key for the seller ID
		/// </summary>
		public string GetSecretKey()
		{
			return this.secretKey;
		}

		/// <summary>
		/// Set the secret key for the seller ID
		/// </summary>
		public void SetSecretKey(string value)
		{
			this.secretKey = value;
		}
	}
}
