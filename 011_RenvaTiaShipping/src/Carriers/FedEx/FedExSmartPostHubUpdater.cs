/*
 * Connects FedEx accounts that have no DalvaVel carrier id to DalvaVel and saves them back through
 * the account repository, while a modal progress dialog is shown. ShowHubUpdateDialog starts
 * UpdateAccountData on a background task and then blocks on the dialog. UpdateAccountData handles
 * each account in parallel. An account with several SmartPost hubs is split: the original keeps
 * the first hub, and a new account is created for each further hub. For every account the steps
 * run in the order connect, update settings, save. Failures are logged and gathered into one
 * failed state on the progress item, so one failure does not stop the other accounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Carriers.Services;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Registers FedEx accounts that have no DalvaVel carrier id and saves them to the database
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FedExSmartPostHubUpdater : CarrierServiceBase
    {
        /// <summary>
        /// Supplies the candidate accounts through LookupAccounts and stores results through
        /// AddAccount.
        /// </summary>
        private readonly CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> fedExAccountRepository;
        private readonly DalvaVelClient dalvaVel;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExSmartPostHubUpdater(
        CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> fedExAccountRepository,
        DalvaVelClient dalvaVel,
        Func<Type, ILog> logFactory)
        {
            this.fedExAccountRepository = fedExAccountRepository;
            this.dalvaVel = dalvaVel;
            log = logFactory(typeof(FedExSmartPostHubUpdater));
        }

        /// <summary>
        /// Update the FedEx account data and save it to the database
        /// </summary>
        public override void ShowHubUpdateDialog(IWin32Window owner)
        {
            log.Info("Save FedEx account data.");
            // Only accounts with a null, empty or whitespace carrier id are picked; when none
            // match, no dialog is shown.
            IEnumerable<FedExAccountEntity> accounts = fedExAccountRepository.LookupAccounts.Where(a => string.IsNullOrWhiteSpace(a.DalvaVelCarrierID));

            if (accounts.Any())
            {
                ProgressTracker progressProvider = new ProgressTracker();

                ILockHandle progress = progressProvider.AddItem("Updating FedEx Addresses...");
                progress.SetEnabled(false);

                using (ProgressDialog progressDialog = new ProgressDialog(progressProvider))
                {
                    progressDialog.Title = "Updating Account Data";
                    progressDialog.ShowCancel = false;
                    // With no cancel button and no auto-close, the dialog stays open showing the
                    // final status or failure until the user closes it.
                    progressDialog.AutoCloseWhenComplete = false;

                    // The work is started before ShowDialog because ShowDialog blocks until the
                    // dialog is closed; the task reports only through the progress item.
                    Task.Run(() => UpdateAccountData(progress, accounts));

                    progressDialog.ShowDialog(owner);
                }
            }
        }

        /// <summary>
        /// Update the fedex accounts.
        /// </summary>
        private async Task UpdateAccountData(ILockHandle progress, IEnumerable<FedExAccountEntity> accounts)
        {
            progress.Start();
            progress.SetPercentComplete(0);
            int total = accounts.Count();

            bool hadErrors = false;

            try
            {
                // The counter starts at 1, so the status reads "Updated 1 of N" before any account
                // finishes.
                int completedCount = 1;
                progress.SetStatusMessage(string.Format("Updated {0} of {1}", completedCount, total));

                // Each account becomes its own task, and WhenAll waits for all of them. Because
                // every account's errors are caught inside the lambda, one failing account does
                // not cancel the rest.
                await Task.WhenAll(accounts.AsParallel().Select(async account =>
                {
                    try
                    {
                        // The hub list is parsed as XML, and every <int> element's value becomes
                        // one hub number; unparsable XML is caught below as an error for that
                        // account.
                        int[] hubs = XElement.Parse(account.SmartPostHubList).Descendants("int").Select(h => (int) h).ToArray();

                        if (hubs.Length > 0)
                        {
                            if (await AddSmartPostHubAccounts(account, hubs))
                            {
                                hadErrors = true;
                            }
                        }
                        else
                        {
                            // With no hubs, the account is connected and saved as is, without the
                            // checked settings update used on the hub path.
                            await SetDalvaVelCarrierId(account);
                            fedExAccountRepository.AddAccount(account);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error($"Unable to save FedEx account data for account id: {account.AccountNumber}. {ex.Message}", ex);
                        hadErrors = true;
                    }
                    completedCount++;
                    progress.SetStatusMessage(string.Format("Updated {0} of {1}", completedCount, total));
                    // The percentage is capped because the counter ends at total + 1. For example,
                    // with 4 accounts the last step gives 5 * 100 / 4 = 125, which becomes 100.
                    progress.SetPercentComplete(Math.Min((completedCount * 100) / total, 100));
                }));

                progress.SetStatusMessage("Done");

                // A true flag here means at least one account failed, even though the other
                // accounts may have been saved.
                if (hadErrors)
                {
                    progress.Fail(new Exception("FedEx account data could not be saved. An internet connection is required."));
                }
                else
                {
                    progress.Complete();
                }
            }
            catch (Exception ex)
            {
                log.Error("Unable to save FedEx Account Data." + ex.Message, ex);
                progress.SetStatusMessage("Done");
                progress.Fail(ex);
            }
        }

        /// <summary>
        /// Add fedEx hub account to RenvaTia
        /// </summary>
        private async Task<bool> AddSmartPostHubAccounts(FedExAccountEntity parent, int[] hubs)
        {
            bool errors = false;
            try
            {
                // The parent keeps the first hub. Its failure is recorded, but the loop below
                // still creates accounts for the remaining hubs.
                parent.SmartPostHub = hubs.First();
                await SetDalvaVelCarrierId(parent);
                await UpdateDalvaVelAccount(parent);
                fedExAccountRepository.AddAccount(parent);
            }
            catch (Exception ex)
            {
                log.Error($"Unable to save FedEx account. AccountID: {parent.FedExAccountID}, SmartPostHub: {parent.SmartPostHub}", ex);
                errors = true;
            }

            // For hubs [a, b, c], the parent takes a and two new accounts are created for b and c.
            foreach (int hub in hubs.Skip(1))
            {
                // The clone copies all of the parent's fields. Setting the id to 0 makes the
                // repository treat it as a new account, and the parent's carrier id is replaced
                // once the clone connects.
                FedExAccountEntity account = new FedExAccountEntity(parent.Fields.CloneAsDirty());
                account.InitializeNullsToDefault();
                account.FedExAccountID = 0;
                try
                {
                    account.SmartPostHub = hub;

                    string suffix = $"SmartPost{ EnumDescriptions.GetDescription((FedExSmartPostHubType) hub)}";
                    // When the description is still the generated summary, only its first two
                    // comma-separated parts are kept before the hub suffix is appended. A custom
                    // description keeps all its text and gets the suffix appended.
                    if (FedExAccountCache.BuildAccountSummary(account) == account.Description)
                    {
                        List<string> descriptionParts = account.Description.Split(',').Take(2).ToList();
                        descriptionParts.Add(suffix);
                        account.Description = string.Join(@", ", descriptionParts);
                    }
                    else
                    {
                        account.Description = $"{account.Description}, {suffix}";
                    }

                    // Each split account records only its own hub, so it holds a single-element
                    // hub list.
                    account.SmartPostHubList = string.Format("<int>{0}</int>", hub);
                    await SetDalvaVelCarrierId(account);
                    await UpdateDalvaVelAccount(account);
                    fedExAccountRepository.AddAccount(account);
                }
                catch (Exception ex)
                {
                    log.Error($"Unable to save FedEx account. AccountID: {account.FedExAccountID}, SmartPostHub: {account.SmartPostHub}", ex);
                    errors = true;
                }
            }

            return errors;
        }

        /// <summary>
        /// Update the FedEx account in DalvaVel
        /// </summary>
        private async Task UpdateDalvaVelAccount(FedExAccountEntity account)
        {
            var updateResult = await dalvaVel.UpdateFedExSettings(account, null);
            if (!updateResult.IsSuccess)
            {
                // A failed update is turned into an exception so the caller's catch logs the
                // account and marks an error.
                throw (updateResult.Exception);
            }
        }

        /// <summary>
        /// Create a FedEx account in DalvaVel
        /// </summary>
        private async Task SetDalvaVelCarrierId(FedExAccountEntity account)
        {
            CarrierAccountOptions validationOption = new CarrierAccountOptions();
            // The connection is requested with address validation.
            validationOption.AddValidationOption(FedExValidationOption.Address);

            var connectResult = await dalvaVel.ConnectFedExAccount(account, validationOption).ConfigureAwait(false);
            if (connectResult.Success)
            {
                account.DalvaVelCarrierID = connectResult.Value;
            }
            else
            {
                throw (connectResult.Exception);
            }

            // The result of this settings update is not checked. Hub accounts receive a second,
            // checked update afterwards through UpdateDalvaVelAccount.
            await dalvaVel.UpdateFedExSettings(account, null).ConfigureAwait(false);
        }
    }
}
