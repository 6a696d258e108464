/*
 * Extends the read-only store snapshot with the MarketplaceAdvisor account type, two username and
 * password pairs, download flags, production mode and the unshipped expiration day count.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MarketplaceAdvisorStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMarketplaceAdvisorStoreEntity : ReadOnlyStoreEntity, IMarketplaceAdvisorStoreEntity
	{
		internal protected ReadOnlyMarketplaceAdvisorStoreEntity(IMarketplaceAdvisorStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			AccountType = source.AccountType;
			Username = source.Username;
			Password = source.Password;
			// DownloadFlags is stored as the raw int that the source holds, and no individual
			// flags are tested here.
			DownloadFlags = source.DownloadFlags;
			MarketplaceAdvisorStoreID = source.MarketplaceAdvisorStoreID;
			AccountUsername = source.AccountUsername;
			AccountPassword = source.AccountPassword;
			ProductionMode = source.ProductionMode;
			// UnshippedExpirationDays is copied without checks, so zero or a negative count passes
			// through unchanged.
			UnshippedExpirationDays = source.UnshippedExpirationDays;
		}

		public int AccountType { get; }
		public string Username { get; }
		public string Password { get; }
		public int DownloadFlags { get; }
		public long MarketplaceAdvisorStoreID { get; }
		public string AccountUsername { get; }
		public string AccountPassword { get; }
		public int ProductionMode { get; }
		public int UnshippedExpirationDays { get; }

		/// <summary>
		/// Returns this as IMarketplaceAdvisorStoreEntity, hiding the base overloads.
		/// </summary>
		public new IMarketplaceAdvisorStoreEntity AsReadOnly() => this;
		public new IMarketplaceAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
