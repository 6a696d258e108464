/*
 * Nudge button that opens the Endicia carrier settings dialog modally over its host form, copies
 * the dialog's result onto that form, sets the nudge result from it and then closes the host
 * through CloseButton.
 */
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Metrics;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.ApplicationCore.Nudges.Buttons
{
    /// <summary>
    /// Result button that represents closes the current form and opens the Add Endicia Account dialog
    /// </summary>
    public class SettingsButton : CloseButton
    {
        public SettingsButton(NudgeOption buttonConfiguration) : base(buttonConfiguration)
        {
        }

        /// <summary>
        /// Called when clicked
        /// </summary>
        public override void Execute()
        {
            if (HostForm != null)
            {
                // The scope is disposed only after the modal dialog has returned.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    DialogResult addEndiciaDlgResult = scope.Resolve<CarrierSetupDialogFactory>()
                        .CreateSettingsForm(ShipmentTypeCode.Endicia, OpenedFromSource.Nudge)
                        .ShowDialog(HostForm);

                    HostForm.DialogResult = addEndiciaDlgResult;
                    // OK gives the countdown result and anything else defers; this replaces the
                    // cancel result set at construction.
                    Option.Result = addEndiciaDlgResult == DialogResult.OK ? NudgeManager.CountdownResultName : 
                    NudgeManager.DeferResultName;
                }
            }

            base.Execute();
        }
    }
}
