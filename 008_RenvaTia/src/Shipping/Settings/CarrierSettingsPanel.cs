/*
 * A WinForms user control that shows one of two overlapping panels for a shipment type: an enabled
 * panel with a Configure button, or a disabled panel with an Upgrade button. The constructor fills
 * the name into both labels, hides Configure for users without the settings permission, and picks
 * the visible panel from the license edition check. Configure opens the setup dialog, and the
 * parent is told through SettingsChanged when the dialog returns OK or the type is not enabled.
 * Upgrade asks the license service for access and swaps the panels if it is granted. License and
 * factory services come from a container scope that is disposed when each step ends.
 */
using System;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Editions;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Used for taking user to the page to enable shipment types
    /// </summary>
    public class CarrierSettingsPanel : UserControl
    {
        /// <summary>
        /// A parent subscribes to this to change the displayed page; it carries no data, only the
        /// sender.
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Supplies the name and code used by the labels, the license checks and the setup dialog
        /// factory.
        /// </summary>
        ShipmentType2 shipmentTypeManager;
        readonly OpenedFromSource openedFrom;

        private System.Windows.Forms.Panel shipmentDisabledLinkPanel;
        private System.Windows.Forms.Panel shipmentEnabledPanel;
        private Label shipmentEnabledLabel;
        private Label shipmentDisabledLabel;
        private Button configureWorldShipAccessButton;
        private Button configureShipmentTypeButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierSettingsPanel(ShipmentType2 shipmentTypeManager, OpenedFromSource openedFrom)
        {
            InitializeComponent();
            
            this.openedFrom = openedFrom;
            this.shipmentTypeManager = shipmentTypeManager;
            // The designer text is "{0} is enabled.", so a type named "X" shows "X is enabled.";
            // the placeholder is gone after this, so formatting again would change nothing.
            shipmentEnabledLabel.Text = string.Format(shipmentEnabledLabel.Text, shipmentTypeManager.ShipmentTypeName);

            // The button sits inside the enabled panel, so it shows only when that panel is
            // visible and the user has this permission.
            configureShipmentTypeButton.Visible = UserSession2.GetSecurity().HasPermission(PermissionType.ShipmentsManageSettings);

            shipmentDisabledLabel.Text = string.Format(shipmentDisabledLabel.Text, shipmentTypeManager.ShipmentTypeName);
            // The designer puts this panel at (3,112), below the enabled panel at (3,6); moving it
            // to (3,6) makes both share one spot, so whichever is visible appears in the same
            // place.
            shipmentDisabledLinkPanel.Location = shipmentEnabledPanel.Location;

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // Both panels start visible; a result of None hides only the disabled panel, and
                // any other result hides only the enabled panel.
                if (lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.ShipmentType, shipmentTypeManager.ShipmentTypeCode) == EditionCheckResult.None)
                {
                    shipmentDisabledLinkPanel.Visible = false;
                }
                else
                {
                    shipmentEnabledPanel.Visible = false;
                }
            }
        }

        OpenedFromSource OpenedFrom => openedFrom;

        /// <summary>
        /// Handles click of the configure shipping button
        /// </summary>
        private void OnConfigureShipmentClick(object sender, EventArgs e)
        {
            ShippingSettingsManager.FetchFromDatabase();

            // We should never be here if the selected type isn't valid
            if (!ShipmentTypeManager2.IsEnabled(shipmentTypeManager.ShipmentTypeCode))
            {
                MessageHelper.ShowError(this, "string.Empty");
                // The parent is notified on this path too, after the error message is shown.
                OnDisplayShippingMethodPage();
            }
            else
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // The form is created and shown inside this scope, so the dialog runs before
                    // the scope's services are disposed.
                    ISettingsForm settingsForm = lifetimeScope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(shipmentTypeManager.ShipmentTypeCode, OpenedFrom, Array.Empty<Parameter>());

                    // Only an OK result notifies the parent; any other result leaves the page as
                    // it is.
                    if (ShowSetupDialog(this, shipmentTypeManager.ShipmentTypeCode, settingsForm))
                    {
                        OnDisplayShippingMethodPage();
                    }
                }
            }
        }

        /// <summary>
        /// Show the settings form for the shipment type
        /// </summary>
        /// <returns>True, if forms dialogresult was ok</returns>
        public static bool ShowSetupDialog(IWin32Window owner, ShipmentTypeCode shipmentTypeCode, ISettingsForm settingsForm)
        {
            // Blocks until the modal dialog closes; any result other than OK returns false.
            return settingsForm.ShowDialog(owner) == DialogResult.OK;
        }


        /// <summary>
        /// Handles click of the upgrade button
        /// </summary>
        private void OnUpgradeClick(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // This control is passed to the license check; on false nothing changes, and on
                // true the panels swap so Configure becomes reachable.
                if (lifetimeScope.Resolve<LicenseService>().CheckFeatureAccess(EditionFeature.ShipmentType, shipmentTypeManager.ShipmentTypeCode, this))
                {
                    shipmentEnabledPanel.Visible = true;
                    shipmentDisabledLinkPanel.Visible = false;
                }
            }
        }

        /// <summary>
        /// Raises the event that a method in the parent form subscribes to in order to be able to change the displayed panel.
        /// </summary>
        private void OnDisplayShippingMethodPage()
        {
            // With no subscriber the null-conditional call does nothing.
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field is null unless the designer creates components, so the check
            // avoids disposing null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.configureShipmentTypeButton = new System.Windows.Forms.Button();
            this.shipmentEnabledLabel = new System.Windows.Forms.Label();
            this.shipmentEnabledPanel = new System.Windows.Forms.Panel();
            this.shipmentDisabledLinkPanel = new System.Windows.Forms.Panel();
            this.shipmentDisabledLabel = new System.Windows.Forms.Label();
            this.configureWorldShipAccessButton = new System.Windows.Forms.Button();
            this.shipmentEnabledPanel.SuspendLayout();
            this.shipmentDisabledLinkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // configureShipmentTypeButton
            // 
            this.configureShipmentTypeButton.Location = new System.Drawing.Point(23, 20);
            this.configureShipmentTypeButton.Name = "configureShipmentTypeButton";
            this.configureShipmentTypeButton.Size = new System.Drawing.Size(75, 23);
            this.configureShipmentTypeButton.TabIndex = 3;
            this.configureShipmentTypeButton.Text = "Configure...";
            this.configureShipmentTypeButton.UseVisualStyleBackColor = true;
            this.configureShipmentTypeButton.Click += new System.EventHandler(this.OnConfigureShipmentClick);
            // 
            // shipmentEnabledLabel
            // 
            this.shipmentEnabledLabel.AutoSize = true;
            this.shipmentEnabledLabel.Location = new System.Drawing.Point(3, 2);
            this.shipmentEnabledLabel.Name = "shipmentEnabledLabel";
            this.shipmentEnabledLabel.Size = new System.Drawing.Size(212, 13);
            this.shipmentEnabledLabel.TabIndex = 2;
            this.shipmentEnabledLabel.Text = "{0} is enabled.";
            // 
            // shipmentEnabledPanel
            // 
            this.shipmentEnabledPanel.Controls.Add(this.shipmentEnabledLabel);
            this.shipmentEnabledPanel.Controls.Add(this.configureShipmentTypeButton);
            this.shipmentEnabledPanel.Location = new System.Drawing.Point(3, 6);
            this.shipmentEnabledPanel.Name = "shipmentEnabledPanel";
            this.shipmentEnabledPanel.Size = new System.Drawing.Size(380, 100);
            this.shipmentEnabledPanel.TabIndex = 4;
            // 
            // shipmentDisabledLinkPanel
            // 
            this.shipmentDisabledLinkPanel.Controls.Add(this.shipmentDisabledLabel);
            this.shipmentDisabledLinkPanel.Controls.Add(this.configureWorldShipAccessButton);
            this.shipmentDisabledLinkPanel.Location = new System.Drawing.Point(3, 112);
            this.shipmentDisabledLinkPanel.Name = "shipmentDisabledLinkPanel";
            this.shipmentDisabledLinkPanel.Size = new System.Drawing.Size(380, 100);
            this.shipmentDisabledLinkPanel.TabIndex = 5;
            // 
            // shipmentDisabledLabel
            // 
            this.shipmentDisabledLabel.AutoSize = true;
            this.shipmentDisabledLabel.Location = new System.Drawing.Point(3, 2);
            this.shipmentDisabledLabel.Name = "shipmentDisabledLabel";
            this.shipmentDisabledLabel.Size = new System.Drawing.Size(265, 13);
            this.shipmentDisabledLabel.TabIndex = 2;
            this.shipmentDisabledLabel.Text = "{0} is not enabled in your registered edition of RenvaTia.";
            // 
            // configureWorldShipAccessButton
            // 
            this.configureWorldShipAccessButton.Image = global::RenvaTia.Properties.Resources.lock16;
            this.configureWorldShipAccessButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.configureWorldShipAccessButton.Location = new System.Drawing.Point(23, 20);
            this.configureWorldShipAccessButton.Name = "configureWorldShipAccessButton";
            this.configureWorldShipAccessButton.Size = new System.Drawing.Size(83, 23);
            this.configureWorldShipAccessButton.TabIndex = 3;
            this.configureWorldShipAccessButton.Text = "Upgrade...";
            this.configureWorldShipAccessButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.configureWorldShipAccessButton.UseVisualStyleBackColor = true;
            this.configureWorldShipAccessButton.Click += new System.EventHandler(this.OnUpgradeClick);
            // 
            // ConfigureShipmentType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentDisabledLinkPanel);
            this.Controls.Add(this.shipmentEnabledPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigureShipmentType";
            this.Size = new System.Drawing.Size(440, 228);
            this.shipmentEnabledPanel.ResumeLayout(false);
            this.shipmentEnabledPanel.PerformLayout();
            this.shipmentDisabledLinkPanel.ResumeLayout(false);
            this.shipmentDisabledLinkPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
