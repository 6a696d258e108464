using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Business;
using RenvaTia.Data.Controls;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// The recipient section (the ship-to address of the shipments) and the label options section of the editor
    /// </summary>
    public partial class ShipmentEditor2
    {
        List<AddressEntity> recipients = new List<AddressEntity>();

        protected AddressEditor recipientControl;
        protected ComboBox residentialDeterminationComboBox;
        protected Label recipientResidentialLabel;
        protected LinkLabel recipientInfoControl;
        protected ShipmentEditor labelOptionsControl;

        /// <summary>
        /// The user changed the ship-to address of the shipments
        /// </summary>
        public event EventHandler RecipientDestinationChanged;

        /// <summary>
        /// Create the controls of the recipient and label options sections
        /// </summary>
        void InitializeRecipientControls()
        {
            recipientControl = new AddressEditor { Name = "recipientControl", Location = new Point(3, 3), Size = new Size(400, 330) };
            recipientResidentialLabel = new Label { Name = "recipientResidentialLabel", Text = "Residential status:", AutoSize = true, Location = new Point(3, 339) };
            residentialDeterminationComboBox = new ComboBox { Name = "residentialDeterminationComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 336) };
            recipientInfoControl = new LinkLabel { Name = "recipientInfoControl", AutoSize = true, Location = new Point(3, 363) };
            labelOptionsControl = new ShipmentEditor { Name = "labelOptionsControl", Location = new Point(3, 3) };

            recipientControl.AddressChanged += OnRecipientAddressChanged;

            sectionRecipient.ContentPanel.Controls.AddRange(new Control[] { recipientControl, recipientResidentialLabel, residentialDeterminationComboBox, recipientInfoControl });
            sectionLabelOptions.ContentPanel.Controls.Add(labelOptionsControl);
        }

        /// <summary>
        /// Show the ship-to addresses of the loaded shipments
        /// </summary>
        void LoadRecipients()
        {
            recipients = LoadedShipments.Select(s => new AddressEntity(s, "Ship")).ToList();
            recipientControl.LoadEntities(recipients);
        }

        /// <summary>
        /// Save the edited ship-to address to the loaded shipments
        /// </summary>
        void SaveRecipients() => recipientControl.SaveToEntity(recipients);

        /// <summary>
        /// Show the ship-to address of the shipments, on one line, as the summary text of the recipient section
        /// </summary>
        protected void UpdateSectionDescription() =>
            sectionRecipient.ExtraText = string.Join(", ", recipientControl.GetAddressText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>
        /// The user changed the ship-to address: its destination decides the services and rates
        /// </summary>
        void OnRecipientAddressChanged(object sender, EventArgs e)
        {
            SaveRecipients();
            RecipientDestinationChanged?.Invoke(this, EventArgs.Empty);
            RaiseRateCriteriaChanged();
        }
    }
}
