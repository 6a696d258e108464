/*
 * Shows the pickup history records passed in as a grid, newest first, and lets the user cancel one
 * pending pickup or open a UPS tracking page from its confirmation number. The constructor keeps
 * the caller's list and hooks the hyperlink column. The Load handler then builds one row per
 * record and stores the record in the row's Tag, so the cancel and click handlers can get it back.
 * Cancelling resolves services from a new container scope and asks the warehouse registration
 * service to delete the pickup. If the reply matches, it stamps the cancel time and saves the
 * record through the history cache.
 */
using System;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.UPS;
using Divelements.SandGrid;
using Divelements.SandGrid.Specialized;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using System.Collections.Generic;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Settings;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.Shipping.SchedulePickup
{
    /// <summary>
    /// Presents a form that displays the scheduled pickup history
    /// </summary>
    public partial class SchedulePickupForm : Form
    {
        /// <summary>
        /// The caller's list, read only in OnLoadWindow; it is treated as oldest first, so rows are
        /// added from the last item back.
        /// </summary>
        private readonly List<PickupScheduleHistoryEntity> pickupData;

        /// <summary>
        /// Constructor
        /// </summary>
        public SchedulePickupForm(List<PickupScheduleHistoryEntity> pickupHistory)
        {
            InitializeComponent();
            WindowStateSaver.Manage(this);

            pickupData = pickupHistory;

            ((GridHyperlinkColumn) confirmationNumberColumn).ButtonClicked += OnConfirmationClick;
        }

        /// <summary>
        /// Populate data from pickup history records
        /// </summary>
        private void OnLoadWindow(object sender, EventArgs e)
        {
            // Clearing removes the designer's sample rows, so only the pickups passed in are
            // shown.
            dataPanel.Rows.Clear();

            // need to show the newest ones first
            for (int i = pickupData.Count - 1; i >= 0; i--)
            {
                PickupScheduleHistoryEntity pickup = pickupData[i];

                // Cells follow the grid's column order: state, account, confirmation link, date,
                // time window, location, requestor.
                GridRow row = new GridRow(
                    new GridCell(GetStateNameForPickup(pickup)), 
                    new GridCell(GetCarrierName(pickup)),
                    new GridHyperlinkCell(pickup.ConfirmationNumber),
                    new GridCell(GetPickupDateDescription(pickup)),
                    new GridCell(GetDateTimeDescription(pickup)),
                    new GridCell(GetLocationDescription(pickup)),
                    new GridCell(pickup.ContactName));

                // OnCancel and OnConfirmationClick cast this Tag back, so every row must carry its
                // PickupScheduleHistoryEntity.
                row.Tag = pickup;

                dataPanel.Rows.Add(row);
            }
        }
        /// <summary>
        /// Gets the name of the carrier.
        /// </summary>
        /// <returns>The name of the carrier</returns>
        private string GetCarrierName(IPickupScheduleHistoryEntity pickup)
        {
            // UPS accounts are checked first, so a carrier id found there never reaches the FedEx
            // lookup.
            UpsAccountEntity account = UpsAccountFilters.GetAccountByCarrierId(pickup.CarrierId);
            if (account != null)
            {
                return UpsAccountFilters.GetAccountDescription(account);
            }

            FedExAccountEntity fedexAccount = FedExAccountCache.GetAccountByCarrierId(pickup.CarrierId);
            if (fedexAccount != null)
            {
                return FedExAccountCache.BuildAccountSummary(fedexAccount);
            }

            // A carrier id that matches neither a UPS nor a FedEx account leaves the account cell
            // blank.
            return string.Empty;
        }

        /// <summary>
        /// Gets the location description for the pickup
        /// </summary>
        private string GetLocationDescription(IPickupScheduleHistoryEntity pickup)
        {
            // A non-breaking space joins city and state code so the cell does not wrap between
            // them, e.g. "Maysville" and "KY".
            return pickup.AddressCity + "\u00A0" + pickup.AddressStateProvCode;
        }

        /// <summary>
        /// Gets the state desription of the pickup
        /// </summary>
        private string GetStateNameForPickup(IPickupScheduleHistoryEntity pickup)
        {
            // Cancellation takes precedence: a cancelled pickup shows "Cancelled" even after its
            // window has started. Otherwise a window start before the current UTC time gives
            // "Finished", and a missing start gives "Active".
            if (pickup.PickupCanceledAt != null)
                return "Cancelled";
            else if (pickup.PickupWindowStart != null && DateTime.UtcNow > pickup.PickupWindowStart.Value)
                return "Finished";
            else
                return "Active";
        }

        /// <summary>
        /// Gets the date description for the pickup for the list view
        /// </summary>
        private static string GetPickupDateDescription(IPickupScheduleHistoryEntity pickup)
        {
            // With no window start, the null-conditional call returns null instead of throwing.
            return pickup.PickupWindowStart?.ToLocalTime().ToShortDateString();
        }


        /// <summary>
        /// Gets the date and time window description for the pickup for the list view
        /// </summary>
        private string GetDateTimeDescription(IPickupScheduleHistoryEntity pickup)
        {
            // A null start or end adds nothing on that side, e.g. a start alone gives "10:30 AM -
            // " joined by non-breaking spaces.
            return pickup.PickupWindowStart?.ToLocalTime().ToShortTimeString() + "\u00A0-\u00A0" + pickup.PickupWindowEnd?.ToLocalTime().ToShortTimeString();
        }

        /// <summary>
        /// Handle clicking the Cancel button
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Nothing happens unless exactly one row is selected; the grid does not allow multiple
            // selection.
            if (dataPanel.SelectedElements.Count == 1)
            {
                // The scope is disposed after the attempt, which releases the settings manager and
                // registration service resolved in it.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    PickupScheduleHistoryEntity saveBatch = (PickupScheduleHistoryEntity) dataPanel.SelectedElements[0].Tag;
                    // Only a pickup that is not yet cancelled and whose window start is still in
                    // the future can be cancelled. A null start makes the comparison false and
                    // leads to the message branch.
                    if (saveBatch != null && (saveBatch.PickupCanceledAt == null && DateTime.UtcNow < saveBatch.PickupWindowStart))
                    {
                        UpsAccountEntity upsAccount = UpsAccountFilters.GetAccountByCarrierId(saveBatch.CarrierId);
                        // A UPS account that does not need the key sends null. Every other case,
                        // including FedEx or an unknown carrier, loads the key from shipping
                        // settings.
                        string dalvaVelApiKey = upsAccount != null && !UpsAccountFilters.RequiresDalvaVelApiKey(upsAccount) ? null :
                            scope.Resolve<ShippingSettingsManager2>().LoadSettingsEntity().DalvaVelApiKey;
                        try
                        {
                            // .Result blocks the UI thread until the asynchronous delete finishes;
                            // exceptions are caught below.
                            Result2<DeletePickup> response = scope.Resolve<IWarehouseCarrierRegistration>()
                                .DeletePickupAsync(saveBatch.PickupId, dalvaVelApiKey).Result;
                            // Success alone is not enough: the returned pickup id must also match
                            // the requested one before the record is marked cancelled.
                            if (response.Success && response.Value.PickupId == saveBatch.PickupId)
                            {

                                MessageHelper.ShowMessage(this, "The pickup has been cancelled.");

                                // The time is stamped in UTC to match the UtcNow comparisons in
                                // GetStateNameForPickup and OnCancel.
                                saveBatch.PickupCanceledAt = DateTime.UtcNow;

                                PickupScheduleHistoryCache.SaveHistory(saveBatch);

                                // Setting DialogResult closes the form with OK, the same result
                                // the Done button gives.
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                MessageHelper.ShowError(this, "The pickup could not be cancelled: " + response.Message);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageHelper.ShowError(this, "There was a problem cancelling the pickup: " + ex.Message,
                                ex);
                        }
                    }
                    else
                    {
                        // "passed" covers a pickup whose window start is no longer in the future.
                        string operation = saveBatch.IsCancelled ? "been cancelled" : "passed";
                        MessageHelper.ShowMessage(this, $"The selected pickup cannot be cancelled as it has already {operation}.");
                    }
                }
            }
        }

        /// <summary>
        /// User clicked on the confirmation number in the list. Open the tracking link.
        /// </summary>
        private void OnConfirmationClick(object sender, Divelements.SandGrid.GridRowColumnEventArgs e)
        {
            // Tag holds the entity stored in OnLoadWindow.
            PickupScheduleHistoryEntity row = (PickupScheduleHistoryEntity) e.Row.Tag;

            // Only UPS pickups open a tracking page; clicking a confirmation number for any other
            // carrier does nothing.
            if (UpsAccountFilters.GetAccountByCarrierId(row.CarrierId) != null)
            {
                ShowUpsEconfirm(row);
            }
        }

        /// <summary>
        /// Open a web page to the UPS tracking page for the specified pickup
        /// </summary>
        private void ShowUpsEconfirm(PickupScheduleHistoryEntity entity)
        {
            // The confirmation number is appended to the UPS tracking query and opened through
            // NetworkErrorClassifier, with this form as owner.
            NetworkErrorClassifier.OpenUrl("http://wwwapps.ups.com/etracking/tracking.cgi?tracknum=" + entity.ConfirmationNumber, this);
        }
    }
}
