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
		IAccountRepository<IAsendiaAccountEntity>
	{
		/// <summary>
		/// Gets the accounts
		/// </summary>
		public override IEnumerable<AsendiaAccountEntity> LookupAccounts => AccountManager.Accounts;

		/// <summary>
		/// Get the default account
		/// </summary>
		public override AsendiaAccountEntity CurrentAccount => null;

		/// <summary>
		/// Gets the non-legacy accounts
		/// </summary>
		public override IEnumerable<IAsendiaAccountEntity> AllAccounts => AccountManager.NonLegacyAccounts;

		/// <summary>
		/// Reload the accounts
		/// </summary>
		public override void Reload() => AccountManager.ReloadAccountsBase();

		/// <summary>
		/// Gets an account by ID
		/// </summary>
		public override AsendiaAccountEntity LookupAccountById(long accountId) => AccountManager.GetAccount(accountId);

		/// <summary>
		/// Gets an account by ID
		/// </summary>
		public override IAsendiaAccountEntity GetAccountById(long accountId) => AccountManager.GetAccountReadOnly(accountId);

		/// <summary>
		/// Save the account
		/// </summary>
		public override void AddAccount(AsendiaAccountEntity account) => AccountManager.SaveAccount(account);

		/// <summary>
		/// Delete the account
		/// </summary>
		public override void RemoveAccount(AsendiaAccountEntity account) => AccountManager.DeleteAccount(account);

		/// <summary>
		/// Save an account
		/// </summary>
		public override void AttachAccount<T>(T account) => AddAccount(account as AsendiaAccountEntity);

		/// <summary>
		/// Delete an account
		/// </summary>
		public override void DetachAccount<T>(T account) => RemoveAccount(account as AsendiaAccountEntity);

		/// <summary>
		/// Gets the account associated with the shipment
		/// </summary>
		protected override long? GetAccountIdForShipment(IShipmentEntity shipmentEntity) => shipmentEntity.Asendia.AsendiaAccountID;

		/// <summary>
		/// Reload all account data
		/// </summary>
		public override void Save() => AccountManager.ReloadAccountDataBase();
	}
}
