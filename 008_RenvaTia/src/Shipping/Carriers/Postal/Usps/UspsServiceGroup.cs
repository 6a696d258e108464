using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// As rate groups can come from multiple accounts, a different rate selection (with attached accounts)
    /// will be attached to the tag of any rate results
    /// </summary>
    public class UspsServiceGroup : PostalService, ISupportAccountBasedFootnote
    {
        private readonly List<IUspsAccountEntity> accounts;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsServiceGroup(PostalServiceType serviceType, UspsAccountEntity account) : base(serviceType)
        {
            accounts = new List<IUspsAccountEntity> { account };
        }

        /// <summary>
        /// The application determines the account that was the cheapest for the shipment, which
        /// is the account that will be used. Account is used for any footnotes
        /// </summary>
        public List<IUspsAccountEntity> Accounts
        {
            get { return accounts; }
        }

        /// <summary>
        /// Override of Equals - we want to compare rates off service type and carrier account
        /// </summary>
        public override bool Equals(object obj)
        {
            UspsServiceGroup typedObject = obj as UspsServiceGroup;

            if (typedObject != null && typedObject.Accounts.Count == Accounts.Count)
            {
                if (typedObject.Accounts.Select(account => account.UspsAccountID).All(ContainsAccount))
                {
                    return base.Equals(obj);
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Override of GetHashCode - combines the service type and the accounts
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() + accounts.GetHashCode();
        }

        /// <summary>
        /// Is this rate selection a match for the given shipment?
        /// </summary>
        public bool IsServiceFor(IShipmentEntity shipment)
        {
            if (shipment?.Postal == null)
            {
                throw new ArgumentNullException("shipment");
            }

            return (int) ServiceType == shipment.Postal.Service;
        }

        /// <summary>
        /// Does the given ID match our account id
        /// </summary>
        private bool ContainsAccount(long accountId)
        {
            return Accounts.Select(account => account.UspsAccountID).Contains(accountId);
        }
    }
}
