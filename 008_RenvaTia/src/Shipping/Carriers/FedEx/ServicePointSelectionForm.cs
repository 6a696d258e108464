/*
 * Shows a modal list of FedEx service points near a shipment and records the one the user picks.
 * Loading the form requests the points through a DalvaVelClient resolved in a fresh Autofac scope.
 * Each point becomes an auto-sized radio button, stacked in a scrolling panel, and the form is
 * then resized to fit. The radioButtons list and servicePoints array are filled in the same order,
 * so one index names the same point in both. Choose copies the checked point into
 * SelectedServicePoint and closes, and a load failure shows its message and closes with nothing
 * selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using System.Collections.Generic;
using System.Linq;
using Label = System.Windows.Forms.Label;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Dialog that allows users to choose an FedEx location
    /// </summary>
    public class ServicePointSelectionForm : Form
    {
        // The shipment associated with the form
        private readonly ShipmentEntity shipment;
        /// <summary>
        /// Parallel to servicePoints: button i stands for servicePoints[i]. It stays null until
        /// LoadResponse runs, which OnChoose checks for.
        /// </summary>
        private List<RadioButton> radioButtons;
        private ServicePoint[] servicePoints;
        private System.ComponentModel.IContainer components;
        private Button buttonChoose;
        private Label lblLocation;
        private Panel pnlLocation;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServicePointSelectionForm(ShipmentEntity shipment)
        {
            InitializeComponent();

            this.shipment = shipment;
        }

        /// <summary>
        /// The selected location
        /// </summary>
        public ServicePoint SelectedServicePoint { get; private set; }

        /// <summary>
        /// Shows the form modally
        /// </summary>
        public DialogResult ShowModal(IWin32Window owner)
        {
            // The result of ShowDialog is not used and OK is returned once the dialog closes, so
            // callers tell a real choice from a cancelled or failed one by whether
            // SelectedServicePoint is null.
            ShowDialog(owner);
            return DialogResult.OK;
        }

        /// <summary>
        /// Creates the display text for a service point
        /// </summary>
        public string BuildDisplayText(ServicePoint point)
        {
            // Turns DistanceInMeters into the figure shown as miles: 1609 m gives 1609 ×
            // 0.00062137 = 0.99978, which rounds to 1.
            double phoneconverion = 0.00062137;
            // A blank or whitespace phone becomes empty so the phone line is left out of the text
            // below.
            string phone = !string.IsNullOrWhiteSpace(point.Phone) ? point.Phone : string.Empty;
            double distance = Math.Round(point.DistanceInMeters * phoneconverion, 2);

            string address = point.AddressLine1;

            if (!String.IsNullOrEmpty(point.AddressLine2))
            {
                address += "\n" + point.AddressLine2;
            }

            if (!String.IsNullOrEmpty(point.AddressLine3))
            {
                address += "\n" + point.AddressLine3;
            }

            // Yields a leading blank line, "Company - (distance miles)", the address lines, "City,
            // State Postal", the phone when present and a trailing line break.
            return
                $"{Environment.NewLine}{point.CompanyName} - ({distance} miles){Environment.NewLine}{address}{Environment.NewLine}{point.City}, {point.StateProvince} {point.PostalCode}" +
                $"{(!string.IsNullOrWhiteSpace(phone) ? $"{Environment.NewLine}{phone}" : string.Empty)}{Environment.NewLine}";
        }

        /// <summary>
        /// Updates the width and the height of UI elements
        /// </summary>
        private void UpdateWidthAndHeight()
        {
            // The panel is as wide as the widest button plus 10 pixels. An empty list makes Max
            // and Last throw, and OnLoad's catch then reports the error and closes the form.
            pnlLocation.Width = radioButtons.Max(r => r.Width) + 10;

            // If the buttons end above 300 pixels, the panel takes their height. Otherwise it is
            // capped at 300 and widened by 20 pixels to leave room for the scroll bar that
            // AutoScroll shows.
            if (radioButtons.Last().Bottom < 300)
            {
                pnlLocation.Height = radioButtons.Last().Bottom;
            }
            else
            {
                pnlLocation.Height = 300;
                pnlLocation.Width += 20;
            }

            // The form wraps the panel: with the panel at Y 35 and the last button ending at 250,
            // Height is 35 + 250 + 82 = 367.
            Height = pnlLocation.Bottom + 82;
            Width = pnlLocation.Width + 32;
        }

        /// <summary>
        /// Checks to see if two locations are the same
        /// </summary>
        private bool IsSameLocation(ServicePoint point)
        {
            // Only the three street lines are compared, so the button for the shipment's saved
            // hold location starts checked even if name or city differ.
            return
                point.AddressLine1 == shipment.FedEx.HoldStreet1 &&
                point.AddressLine2 == shipment.FedEx.HoldStreet2 &&
                point.AddressLine3 == shipment.FedEx.HoldStreet3;
        }

        /// <summary>
        /// Chooses the current location and closes the form
        /// </summary>
        private void OnChoose(object sender, EventArgs e)
        {
            if (radioButtons != null)
            {
                // If no button is checked, SelectedServicePoint keeps its earlier value, which is
                // null on a fresh form.
                for (int i = 0; i < radioButtons.Count; i++)
                {
                    if (radioButtons[i].Checked)
                    {
                        SelectedServicePoint = servicePoints[i];
                    }
                }
            }

            Close();
        }

        /// <summary>
        /// Occurs when the form is first loaded
        /// </summary>
        private async void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // ConfigureAwait(true) resumes on the UI thread, which LoadResponse needs because
                // it creates controls and adds them to the panel.
                var response = await GetAccountServicePoints().ConfigureAwait(true);
                LoadResponse(response);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed API result rethrown below, shows its message
                // over the owner and closes without a selection.
                MessageHelper.ShowError(Owner, ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Get the account info needed to get service points
        /// </summary>
        private async Task<ListServicePointsResponse> GetAccountServicePoints()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                DalvaVelClient dalvaVelClient = lifetimeScope.Resolve<DalvaVelClient>();

                // The account for the shipment supplies the DalvaVelCarrierID the request needs.
                FedExAccountEntity account = lifetimeScope.Resolve<CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity>>().LookupAccountForShipment(shipment);

                // Request the service points from the FedEx API
                var servicePointResponse = await dalvaVelClient.ListServicePoints(account.DalvaVelCarrierID,
                    shipment, 50, 10).ConfigureAwait(true);
                if (servicePointResponse.Failure)
                {
                    // A failed result is turned back into its exception so OnLoad's catch reports
                    // it.
                    throw servicePointResponse.Exception;
                }

                return servicePointResponse.Value;
            }
        }

        /// <summary>
        /// Loads the response from the API service call
        /// </summary>
        private void LoadResponse(ListServicePointsResponse response)
        {
            // Get the service point info
            servicePoints = response.ServicePoints;

            // Clear the radio button list
            radioButtons = new List<RadioButton>();

            // Each button is placed 10 pixels below the previous one's bottom: a first button at
            // Top 0 with height 80 puts the next at 90.
            RadioButton previous = null;
            foreach (var point in servicePoints)
            {
                int previousBottom = 0;
                if (previous != null)
                {
                    previousBottom = previous.Location.Y + previous.Height + 10;
                }

                var radioButton = new RadioButton
                {
                    Text = BuildDisplayText(point),
                    Top = previousBottom,
                    AutoSize = true,
                    Checked = IsSameLocation(point)
                };

                // Appended in servicePoints order, which OnChoose relies on to map a checked
                // button back to its point.
                radioButtons.Add(radioButton);
                pnlLocation.Controls.Add(radioButton);
                previous = radioButton;
            }

            lblLocation.Text = "The following FedEx Authorized ShipCenters meet your distance criteria:";
            // Must run after all buttons exist, because it measures them.
            UpdateWidthAndHeight();
        }

        /// <summary>
        /// Clean up the component
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the child controls
        /// </summary>
        private void InitializeComponent()
        {
            buttonChoose = new Button();
            lblLocation = new Label();
            pnlLocation = new Panel();
            SuspendLayout();

            buttonChoose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonChoose.Location = new Point(248, 44);
            buttonChoose.Name = "buttonChoose";
            buttonChoose.Size = new Size(75, 23);
            buttonChoose.TabIndex = 0;
            buttonChoose.Text = "Choose";
            buttonChoose.UseVisualStyleBackColor = true;
            buttonChoose.Click += new EventHandler(OnChoose);

            lblLocation.AutoSize = true;
            lblLocation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblLocation.Location = new Point(13, 13);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new Size(255, 13);
            lblLocation.TabIndex = 3;
            lblLocation.Text = "Locations";

            pnlLocation.AutoScroll = true;
            pnlLocation.Location = new Point(16, 35);
            pnlLocation.Name = "pnlLocation";
            pnlLocation.Size = new Size(305, 17);
            pnlLocation.TabIndex = 4;

            AcceptButton = buttonChoose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(335, 79);
            Controls.Add(buttonChoose);
            Controls.Add(pnlLocation);
            Controls.Add(lblLocation);
            Font = new Font("Microsoft Sans Serif", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ServicePointSelectionForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Choose Location";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
