/*
 * Builds one fixed USPS account in memory from the injected text resources and uses it for every
 * account lookup instead of reading stored accounts. Each read of LookupAccounts creates a new
 * list and a new entity, and the lookups by id, by shipment, the current account and the default
 * account all take its first element, so their arguments never change the result. The attach,
 * detach, add, remove, reload and save members do nothing, so the text resources are the only
 * state this class keeps. The explicit CarrierShipmentType members forward to the public ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.BestRate
{
    /// <summary>
    /// Account repository that supplies the USPS counter rates account.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.ManualOverride)]
    public class UspsBestRateAccountRepository : CarrierAccountRepository<RenvaTia.Data.Model.EntityClasses.UspsAccountEntity, RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity>,
        ICarrierAccountFinder<RenvaTia.Data.Model.EntityClasses.UspsAccountEntity, RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity>,
        IAccountRepository<RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity>,
        CarrierShipmentType
    {
        private readonly ICarrierTextResources textResources;

        public UspsBestRateAccountRepository(ICarrierTextResources textResources)
        {
            this.textResources = textResources;
        }

        /// <summary>
        /// The list holds one freshly built entity, or none if reading the credentials throws
        /// MissingCounterRatesCredentialException. Callers that keep a reference get a separate
        /// instance from later reads.
        /// </summary>
        public IEnumerable<RenvaTia.Data.Model.EntityClasses.UspsAccountEntity> LookupAccounts
        {
            get
            {
                List<RenvaTia.Data.Model.EntityClasses.UspsAccountEntity> list = new List<RenvaTia.Data.Model.EntityClasses.UspsAccountEntity>();

                try
                {
                    // The username and password come from the PrimaryActionText and
                    // SecondaryActionText resources. Those property reads are the calls the catch
                    // below is meant for.
                    RenvaTia.Data.Model.EntityClasses.UspsAccountEntity item = new RenvaTia.Data.Model.EntityClasses.UspsAccountEntity
                    {
                        Username = this.textResources.PrimaryActionText,
                        Password = this.textResources.SecondaryActionText,
                        PostalCode = Enumerable.Empty<char>().ToString(),
                        CountryCode = Enumerable.Empty<char>().ToString(),
                        UspsAccountID = -1052L,
                        CreatedDate = System.DateTime.Now.AddDays(-30.0)
                    };
                    list.Add(item);
                }
                catch (MissingCounterRatesCredentialException)
                {
                }

                // This list is empty when the credentials were missing. First() in the lookups
                // below then throws InvalidOperationException.
                return list;
            }
        }

        /// <summary>
        /// This is the same sequence as LookupAccounts, exposed as the interface type through
        /// IEnumerable covariance.
        /// </summary>
        public IEnumerable<RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity> AllAccounts
        {
            get
            {
                return LookupAccounts;
            }
        }

        /// <summary>
        /// The cast goes through object so that any T compiles. A value that is not a
        /// UspsAccountEntity becomes null, and AddAccount ignores every argument either way.
        /// </summary>
        public void AttachAccount<T>(T account)
        {
            this.AddAccount((object)account as RenvaTia.Data.Model.EntityClasses.UspsAccountEntity);
        }

        public void DetachAccount<T>(T account)
        {
            this.RemoveAccount((object)account as RenvaTia.Data.Model.EntityClasses.UspsAccountEntity);
        }

        /// <summary>
        /// Accounts are rebuilt on every read, so there is nothing cached to refresh or persist.
        /// </summary>
        public void Reload()
        {
        }

        public void Save()
        {
        }

        /// <summary>
        /// The account with the given accountId is not searched for. The single built account is
        /// returned for any id.
        /// </summary>
        public RenvaTia.Data.Model.EntityClasses.UspsAccountEntity LookupAccountById(long accountId)
        {
            return LookupAccounts.First<UspsAccountEntity>();
        }

        /// <summary>
        /// The shipment is not inspected. Every shipment maps to the same account.
        /// </summary>
        public RenvaTia.Data.Model.EntityClasses.UspsAccountEntity LookupAccountForShipment(IShipmentEntity shipment)
        {
            return LookupAccounts.First<UspsAccountEntity>();
        }

        public RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity GetAccountById(long accountId)
        {
            return AllAccounts.First<IUspsAccountEntity>();
        }

        public RenvaTia.Data.Model.EntityInterfaces.IUspsAccountEntity GetAccountForShipment(IShipmentEntity shipment)
        {
            return AllAccounts.First<IUspsAccountEntity>();
        }

        public UspsAccountEntity CurrentAccount
        {
            get
            {
                return LookupAccounts.First<UspsAccountEntity>();
            }
        }

        /// <summary>
        /// This is the default account for the shipment type. It is a new instance on each read,
        /// like CurrentAccount.
        /// </summary>
        RenvaTia.Data.Model.Custom.ICarrierAccount CarrierShipmentType.DefaultAccount
        {
            get
            {
                return CurrentAccount;
            }
        }

        public void AddAccount(RenvaTia.Data.Model.EntityClasses.UspsAccountEntity account)
        {
        }

        public void RemoveAccount(RenvaTia.Data.Model.EntityClasses.UspsAccountEntity account)
        {
        }

        RenvaTia.Data.Model.Custom.ICarrierAccount CarrierShipmentType.GetAccountById(long accountId)
        {
            return GetAccountById(accountId);
        }

        RenvaTia.Data.Model.Custom.ICarrierAccount CarrierShipmentType.GetAccountForShipment(IShipmentEntity shipment)
        {
            return this.GetAccountForShipment(shipment);
        }

        IEnumerable<RenvaTia.Data.Model.Custom.ICarrierAccount> CarrierShipmentType.AllAccounts
        {
            get
            {
                // OfType keeps only the items that implement ICarrierAccount. It is evaluated
                // lazily, so it rebuilds the account each time it is enumerated.
                return AllAccounts.OfType<RenvaTia.Data.Model.Custom.ICarrierAccount>();
            }
        }

        IEnumerable<RenvaTia.Data.Model.Custom.ICarrierAccount> CarrierShipmentType.ActiveAccounts
        {
            get
            {
                // All built accounts count as active, so this returns the same single entity as
                // AllAccounts.
                return LookupAccounts;
            }
        }
    }
}
