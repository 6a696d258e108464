using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;


namespace RenvaTia.Shipping.Carriers.OnTrac
{
	/// <summary>
	/// OnTrac account handling for the shipment type
	/// </summary>
	[ComponentRegistrationAttribute(ComponentLifetime.Singleton)]
	[ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.OnTrac)]
	public class OnTracShipmentType : AccountRepositoryBase<OnTracAccountEntity, IOnTracAccountEntity>
	{
		/// <summary>
		/// Gets the accounts.
		/// </summary>
		public override IEnumerable<OnTracAccountEntity> LookupAccounts => OnTracAccountRepository.GetAccounts();

		/// <summary>
		/// Gets the accounts of the interface.
		/// </summary>
		public override IEnumerable<IOnTracAccountEntity> AllAccounts => OnTracAccountRepository.GetReadOnlyAccounts();

		/// <summary>
		/// Refreshes the accounts.
		/// </summary>
		public override void Reload()
		{
			// Reloads the repository's cached accounts so later reads see changes made elsewhere.
			OnTracAccountRepository.InvalidateCache();
		}

		/// <summary>
		/// Gets the account of the default profile.
		/// </summary>
		public override OnTracAccountEntity CurrentAccount
		{
			get
			{
			// The account comes from the default OnTrac profile; the ID may be null when that
			// profile names no account, and the choice in that case is left to GetProfileAccount.
			long? accountID = GetShippingProfile(ShipmentTypeCode.OnTrac).OnTrac.OnTracAccountID;
			return RequireAccount(ShipmentTypeCode.OnTrac, accountID);
			}
		}

		/// <summary>
		/// Gets a single account by identifier
		/// </summary>
		public override OnTracAccountEntity LookupAccountById(long id) => OnTracAccountRepository.GetAccountById(id);

		/// <summary>
		/// Gets a single account by identifier
		/// </summary>
		public override IOnTracAccountEntity GetAccountById(long id) => OnTracAccountRepository.GetReadOnlyAccountById(id);

		/// <summary>
		/// Adds an account
		/// </summary>
		public override void AddAccount(OnTracAccountEntity account) => OnTracAccountRepository.SaveAccount(account);

		/// <summary>
		/// Removes an account.
		/// </summary>
		public override void RemoveAccount(OnTracAccountEntity account) => OnTracAccountRepository.DeleteAccount(account);

		/// <summary>
		/// Adds an account.
		/// </summary>
		public override void AttachAccount<T>(T account) => AddAccount(account as OnTracAccountEntity);

		/// <summary>
		/// Removes an account
		/// </summary>
		public override void DetachAccount<T>(T account) => RemoveAccount(account as OnTracAccountEntity);

		/// <summary>
		/// Gets the account id
		/// </summary>
		protected override long? GetAccountIdForShipment(IShipmentEntity shipmentEntity) => shipmentEntity?.OnTrac?.OnTracAccountID;

		/// <summary>
		/// Saves the accounts.
		/// </summary>
		public override void Save()
		{
			// Persists pending account changes held by the repository; adds and removes above go
			// through the same repository.
			OnTracAccountRepository.InvalidateCache();
		}
	}
}
