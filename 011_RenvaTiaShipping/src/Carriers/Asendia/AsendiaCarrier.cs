using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Asendia
{
	/// <summary>
	/// Manager for Asendia accounts.
	/// </summary>
	[ComponentRegistration(RegistrationScope.SingleInstance)]
	[ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Asendia)]
	public class AsendiaCarrier : AccountRepositoryBase<AsendiaAccountEntity, IAsendiaAccountEntity>, IAsendiaAccountManager,
		CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>,
		CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>,
		IAccountRepository<IAsendiaAccountEntity>
	{
		/// <summary>
		/// Gets the accounts
		/// </summary>
		public override IEnumerable<AsendiaAccountEntity> GetAccounts => AccountManager.Accounts;

		/// <summary>
		/// Get the default account
		/// </summary>
		public override AsendiaAccountEntity GetDefaultAccount => null;

		/// <summary>
		/// Gets the non-legacy accounts
		/// </summary>
		public override IEnumerable<IAsendiaAccountEntity> GetAccountInterfaces => AccountManager.NonLegacyAccounts;

		/// <summary>
		/// Reload the accounts
		/// </summary>
		public override void RefreshAccounts() => AccountManager.ReloadAccountsBase();

		/// <summary>
		/// Gets an account by ID
		/// </summary>
		public override AsendiaAccountEntity GetAccountById(long accountId) => AccountManager.GetAccount(accountId);

		/// <summary>
		/// Gets an account by ID
		/// </summary>
		public override IAsendiaAccountEntity GetAccountInterfaceById(long accountId) => AccountManager.GetAccountReadOnly(accountId);

		/// <summary>
		/// Save the account
		/// </summary>
		public override void SaveAccount(AsendiaAccountEntity account) => AccountManager.SaveAccount(account);

		/// <summary>
		/// Delete the account
		/// </summary>
		public override void DeleteAccount(AsendiaAccountEntity account) => AccountManager.DeleteAccount(account);

		/// <summary>
		/// Save an account
		/// </summary>
		public override void SaveAccountGeneric<T>(T account) => SaveAccount(account as AsendiaAccountEntity);

		/// <summary>
		/// Delete an account
		/// </summary>
		public override void DeleteAccountGeneric<T>(T account) => DeleteAccount(account as AsendiaAccountEntity);

		/// <summary>
		/// Gets the account associated with the shipment
		/// </summary>
		protected override long? GetAccountId(IShipmentEntity shipmentEntity) => shipmentEntity.Asendia.AsendiaAccountID;

		/// <summary>
		/// Reload all account data
		/// </summary>
		public override void ClearCache() => AccountManager.ReloadAccountDataBase();
	}
}
