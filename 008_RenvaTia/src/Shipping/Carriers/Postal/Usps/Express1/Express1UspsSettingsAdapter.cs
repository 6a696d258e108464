/*
 * Carries the USPS automatic Express1 settings between a shipping settings entity and an
 * Express1Settings object. The constructor copies the two values in from the entity, the getters
 * and setters hold them in fields, and ApplyTo writes them back onto an entity. It also lists
 * Express1 accounts from UspsAccountRepository and creates an Express1UspsShipmentType.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
	using System;
	using Selteza.Shared.Business;
	using log4net;
	using RenvaTia.Data.Model.EntityClasses;
	using RenvaTia.Shipping.Carriers.Postal.Express1;
	using System.Collections.Generic;
	using System.Linq;
	
	public class Express1UspsSettingsAdapter : Express1Settings
	{
		static readonly ILog log = LogManager.GetLogger(typeof(Express1UspsSettingsAdapter));
		private bool automaticExpress1;
		private long automaticExpress1AccountId;

		/// <summary>
		/// A null entity throws before any value is read; otherwise both values pass through the
		/// setters.
		/// </summary>
		public Express1UspsSettingsAdapter(ShippingSettingsEntity shippingSettings) {
			if (shippingSettings == null)
			{
				throw new ArgumentNullException("storeSettings");
			}

			SetAutomaticExpress1(shippingSettings.UspsAutomaticExpress1);
			SetAutomaticExpress1AccountId(shippingSettings.UspsAutomaticExpress1Account);
		}

		public bool GetAutomaticExpress1()
		{
			return automaticExpress1;
		}

		public void SetAutomaticExpress1(bool value)
		{
			automaticExpress1 = value;
		}

		public long GetAutomaticExpress1AccountId()
		{
			return automaticExpress1AccountId;
		}

		public void SetAutomaticExpress1AccountId(long value)
		{
			automaticExpress1AccountId = value;
		}

		public ShipmentType2 CreateShipmentType()
		{
			return new Express1UspsShipmentType();
		}

		/// <summary>
		/// Each Express1 account becomes one pair of its description and UspsAccountID; ToList runs
		/// the query once, and equal descriptions are kept as separate pairs.
		/// </summary>
		public ICollection<KeyValuePair<string, long>> GetExpress1AccountChoices()
		{
			return UspsAccountRepository.GetAccounts(UspsResellerType.Express1)
					 .Select(account => new KeyValuePair<string, long>(account.Description, account.UspsAccountID))
					 .ToList();
		}

		/// <summary>
		/// Copies the two held values onto the entity, the reverse of the constructor.
		/// </summary>
		public void ApplyTo(ShippingSettingsEntity shippingSettings) {
			if (shippingSettings == null) {
				throw new ArgumentNullException(nameof (shippingSettings));
			}

			log.InfoFormat("Updating Express1Settings (null is good) = {0}", shippingSettings == null);
			shippingSettings.UspsAutomaticExpress1 = GetAutomaticExpress1();
			shippingSettings.UspsAutomaticExpress1Account = GetAutomaticExpress1AccountId();
			log.Info("Updated Express1Settings");
		}

		public AddressEntity GetSingleExpress1Account()
		{
			var accounts = UspsAccountRepository.GetAccounts(UspsResellerType.None);

			// Single is reached only when the count is exactly one, so it cannot throw; zero or
			// several accounts give null.
			return accounts.Count != 1 ? null : new AddressEntity(accounts.Single(), "");
		}
	}
}
