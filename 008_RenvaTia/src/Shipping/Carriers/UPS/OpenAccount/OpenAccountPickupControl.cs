/*
 * Lets the user choose how pickups are arranged for a new account and copies that choice into an
 * OpenAccountRequest. The constructor binds the option and location combos from their enums, fills
 * the start-date list and decides which panels show. Changing the option reruns those visibility
 * rules. ApplyPickupInformation is the one public entry point: it validates the times, builds a
 * fresh PickupInformationType, adds weekdays for the Daily option and adds the location, times and
 * start date for any option other than OnCall. Invalid input is reported by throwing
 * UpsOpenAccountException rather than by returning a flag.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;

namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// User control for selecting pickup information for a new account
    /// </summary>
    public partial class OpenAccountPickupControl : UserControl
    {
        /// <summary>
        /// Formats times as 24-hour hours, minutes and seconds with no separators, so 5:00 PM
        /// becomes 170000; the date part of the picker value is dropped.
        /// </summary>
        const string pickupTimeFormat = "HHmmss";

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenAccountPickupControl"/> class.
        /// </summary>
        public OpenAccountPickupControl()
        {
            InitializeComponent();
            // Both combos must be bound before UpdateVisibility runs, because it unboxes
            // pickupSelect.SelectedValue to the enum.
            EnumDescriptions.BindComboBox<RenvaTia.Shipping.Carriers.UPS.Enums.PickupOption>(pickupSelect);
            EnumDescriptions.BindComboBox<PickupLocation>(pickupLocation);

            AddPickupStartDateItems();
            UpdateVisibility();
        }

        /// <summary>
        /// Adds start dates for daily pickup
        /// </summary>
        private void AddPickupStartDateItems()
        {
            List<DateTime> pickDates = new List<DateTime>();
            DateTime myTime;
            DateTime today = DateTime.Now;

            // Starts two days out and skips Saturdays and Sundays, and the loop ends once the list
            // holds eight dates. From a Monday this yields Wednesday through the Friday of the
            // following week.
            myTime = today.AddDays(2);
            while (pickDates.Count <= 7)
            {
                if (myTime.IsWeekday())
                {
                    pickDates.Add(myTime);
                }
                myTime = myTime.AddDays(1);
            }

            startDate.DisplayMember = "Display";
            startDate.ValueMember = "Value";

            // Display and value are the same short date string in the current culture, and the
            // request later receives exactly that text as the start date; the time of day from
            // DateTime.Now is dropped here.
            startDate.DataSource = pickDates.Select(x => new
            {
                Display = x.ToShortDateString(),
                Value = x.ToShortDateString()
            }).ToList();
        }

        /// <summary>
        /// Snap the time to a 15 minute interval
        /// </summary>
        private void OnReadyTimeChanged(object sender, EventArgs e)
        {
            // The three time pickers share this handler, so the picker to adjust comes from
            // sender.
            DateTimePicker picker = (DateTimePicker)sender;

            // Any adjustment leaves the minutes a multiple of 15, so the ValueChanged raised by
            // the assignment re-enters here and changes nothing.
            int module = picker.Value.TimeOfDay.Minutes % 15;
            if (module > 7)
            {
                picker.Value = picker.Value.AddMinutes(-1 * module);
            }
            else if (module != 0)
            {
                picker.Value = picker.Value.AddMinutes(15 - module);
            }
        }

        /// <summary>
        /// When pickup option has changed, we need to update the visible components
        /// </summary>
        private void OnPickupOptionChanged(object sender, EventArgs e)
        {
            UpdateVisibility();
        }

        /// <summary>
        /// Change what's visible depending on the values selected.
        /// </summary>
        private void UpdateVisibility()
        {
            bool isPickupDaily = IsPickupSelected();

            pickupSchedule.Visible = isPickupDaily;
            companyOptions.Visible = isPickupDaily;

            // The day checkboxes apply only to Daily, while the schedule and company panels show
            // for every option except OnCall.
            pickupSelectionPanel.Visible = (PickupOption) pickupSelect.SelectedValue == PickupOption.Daily;
        }

        /// <summary>
        /// Is doing a pickup anything but "OnCall"
        /// </summary>
        private bool IsPickupSelected()
        {
            return (UPS.Enums.PickupOption)pickupSelect.SelectedValue != UPS.Enums.PickupOption.OnCall;
        }

        /// <summary>
        /// Extract the pickup request information from the controls
        /// </summary>
        public void ApplyPickupInformation(OpenAccountRequest request)
        {
            // Validation runs first so a bad time range throws before the request is touched, and
            // the new PickupInformation must exist before PopulatePickupDays writes into it.
            ValidateTimes();

            request.PickupInformation = new UPS.WebServices.OpenAccount.PickupInformationType();

            PopulatePickupDays(request);

            // The option code is always sent; for OnCall it is the only pickup field set.
            request.PickupInformation.PickupOption = new CodeOnlyType()
                {
                    Code = EnumDescriptions.GetApiValue((UPS.Enums.PickupOption) pickupSelect.SelectedValue)
                };

            if (IsPickupSelected())
            {
                PopulateDailyPickupInformation(request);
            }
        }

        /// <summary>
        /// Validate the the start/preferred/end times make sense.
        /// </summary>
        private void ValidateTimes()
        {
            if (IsPickupSelected())
            {
                // Ties are rejected: an earliest time equal to the preferred time throws, and so
                // does a latest time equal to the preferred time.
                if (readyTime.Value >= preferredTime.Value)
                {
                    throw new UpsOpenAccountException("The earliest pickup time must be before the preferred pickup time.");
                }

                if (closingTime.Value <= preferredTime.Value)
                {
                    throw new UpsOpenAccountException("The latest pickup time must be after the preferred pickup time.");
                }
            }
        }

        /// <summary>
        /// Populate pickup information for a daily pickup
        /// </summary>
        private void PopulateDailyPickupInformation(OpenAccountRequest request)
        {
            if ((PickupOption) pickupSelect.SelectedValue != PickupOption.OnCall)
            {
                request.PickupInformation.PickupLocation = EnumDescriptions.GetApiValue((PickupLocation) pickupLocation.SelectedValue);
                request.PickupInformation.EarliestPickupTime = readyTime.Value.ToString(pickupTimeFormat);
                request.PickupInformation.PreferredPickupTime = preferredTime.Value.ToString(pickupTimeFormat);
                request.PickupInformation.LatestPickupTime = closingTime.Value.ToString(pickupTimeFormat);
                request.PickupInformation.PickupStartDate = startDate.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Populate days for daily pickups
        /// </summary>
        private void PopulatePickupDays(OpenAccountRequest request)
        {
            // Checked days are collected Monday to Friday in that order as three-letter codes, so
            // Monday and Thursday give "Mon","Thu"; with none checked the request is refused with
            // an exception.
            if ((UPS.Enums.PickupOption)pickupSelect.SelectedValue == UPS.Enums.PickupOption.Daily)
            {
                List<string> days = new List<string>();
                AddPickupDay(monday, "Mon", days);
                AddPickupDay(tuesday, "Tue", days);
                AddPickupDay(wednesday, "Wed", days);
                AddPickupDay(thursday, "Thu", days);
                AddPickupDay(friday, "Fri", days);

                if (days.Count == 0)
                {
                    throw new UpsOpenAccountException("Pickup is scheduled daily, but day of week was not selected.");
                }

                request.PickupInformation.PickupSchedule = days.ToArray();
            }
        }

        /// <summary>
        /// Add a day of the weekday checkbox if it's checked
        /// </summary>
        private static void AddPickupDay(CheckBox dayCheckBox, string apiWeekDayDesignator, ICollection<string> days)
        {
            if (dayCheckBox.Checked)
            {
                days.Add(apiWeekDayDesignator);
            }
        }

        /// <summary>
        /// UPS Online Tools Link clicked
        /// </summary>
        private void OnOpenUpsOnlineTools(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("https://online.ups.com/PickupRequest/OnLineToolsHandler", this);
        }
    }
}
