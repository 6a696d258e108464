using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// This class is responsible for managing the terms and conditions of USPS accounts
    /// </summary>
    [ComponentRegistration(RegistrationScope.SelfAndImplementedInterfaces, SingleInstance = true)]
    public class UspsTermsAndConditionsService : IUspsTermsAndConditions
    {
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> accountRepository;
        private readonly IIndex<ShipmentTypeCode, UspsShipmentType> adapterFactory;
        private readonly IMessageHelper messageHelper;

        // Keyed by UspsAccountEntity.UspsAccountID, indicates true if we've already validated the terms for the account
        private readonly Dictionary<long, bool> termsValidated;
        private readonly object applyTermsLock = new object();

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsTermsAndConditionsService(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> accountRepository, IIndex<ShipmentTypeCode, UspsShipmentType> adapterFactory, IMessageHelper messageHelper)
        {
            termsValidated = new Dictionary<long, bool>();
            this.accountRepository = accountRepository;
            this.adapterFactory = adapterFactory;
            this.messageHelper = messageHelper;
        }

        /// <summary>
        /// Ensures the terms and conditions have been accepted for the specified shipment.
        /// </summary>
        /// <exception cref="UspsTermsAndConditionsException">Thrown if the user has not previously accepted the terms and conditions.</exception>
        public void EnsureTermsAccepted(IShipmentEntity shipment)
        {
            long accountId = shipment.Postal.Usps.UspsAccountID;
            lock (applyTermsLock)
            {
                IUspsAccountEntity account = accountRepository.GetAccountForShipment(shipment);

                bool validated;
                if (!termsValidated.TryGetValue(accountId, out validated))
                {
                    if (EnsureTermsHasBeenAcceptedForAccount(account))
                    {
                        termsValidated.Add(accountId, true);
                        validated = true;
                    }
                    else
                    {
                        validated = false;
                        termsValidated.Add(accountId, false);
                    }
                }

                if (!validated)
                {
                    throw new UspsTermsAndConditionsException($"The account '{account.Username}' has not yet accepted the terms and conditions", this);
                }
            }
        }

        /// <summary>
        /// Opens the terms and conditions page for an account that has not accepted them yet.
        /// </summary>
        public void OpenTermsPage()
        {
            // First, locate an account that does not have the terms
            IUspsAccountEntity account = termsValidated.Where(x => !x.Value)?.Take(1)
                .Select(x => x.Key)
                .Select(accountRepository.GetAccountById)
                .SingleOrDefault();
            if (account == null)
            {
                return;
            }

            DismissTermsAndConditionsHelper();

            UspsApiClient2 webClient = adapterFactory[ShipmentTypeCode.Usps].CreateWebClient();
            string url = webClient.GetServiceUrl(account, UrlType.SetTermsGeneral);

            try
            {
                Thread appBrowserThread = new Thread(CallbackWrapperFactory.WrapThreadStart(() => TryApplyTermsToAnAccount(url)));
                appBrowserThread.SetApartmentState(ApartmentState.STA);
                appBrowserThread.Start();
            }
            catch (Exception ex)
            {
                messageHelper.ShowInformation("RenvaTia could not automatically resolve the terms and conditions for your USPS Endicia account: " + ex.Message);
            }
        }

        /// <summary>
        /// Forgets the accounts that have not accepted the terms so they are checked again
        /// </summary>
        private void DismissTermsAndConditionsHelper()
        {
            foreach (var accountId in termsValidated.Where(x => !x.Value).Select(x => x.Key).ToList())
            {
                termsValidated.Remove(accountId);
            }
        }

        /// <summary>
        /// Opens the given url in a browser window, or in the default browser if that fails.
        /// </summary>
        private static void TryApplyTermsToAnAccount(string accountUrl)
        {
            try
            {
                using (System.Windows.Forms.WebBrowser b1 = new System.Windows.Forms.WebBrowser())
                {
                    b1.Url = new Uri("about:blank");
                    b1.Document?.Window?.OpenNew(accountUrl, "height=600,width=1000px,resizable=1,scrollbars=1");
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                Process.Start(accountUrl);
            }
        }

        /// <summary>
        /// Ensures the terms and conditions have been accepted for the account.
        /// </summary>
        private bool EnsureTermsHasBeenAcceptedForAccount(IUspsAccountEntity account)
        {
            AccountInfoV76 accountInfo = (AccountInfoV76) adapterFactory[ShipmentTypeCode.Usps].CreateWebClient().GetCredentials(account);

            return accountInfo.Terms.TermsAR && accountInfo.Terms.TermsSL && accountInfo.Terms.TermsGP;
        }
    }
}
