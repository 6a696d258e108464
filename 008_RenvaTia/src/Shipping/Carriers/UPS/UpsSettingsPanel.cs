/*
 * Shows a fixed-size panel whose button opens the settings form keyed by ShipmentTypeCode.Ups as a
 * dialog owned by this panel. The form is resolved inside a lifetime scope that is disposed as
 * soon as the call returns. Afterwards the button marks UPS as configured and raises the handlers
 * registered through AddChangedHandler. It does this without checking how the form was closed.
 * OnResize keeps the support label sized to the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;
using RenvaTia.Properties;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Panel that opens the carrier settings dialog
    /// </summary>
    public class UpsSettingsPanel : UserControl
    {
        EventHandler loadChange;
        /// <summary>
        /// Horizontal space kept free beside the support label: 610 minus 110 gives a 500-wide
        /// label.
        /// </summary>
        const int labelStartLocation = 110;

        private System.ComponentModel.IContainer components = null;
        private Button loadCustomerProfilesButton;
        private Label instructionLabel;
        private Label additionalSupportLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a handler that is raised after the settings dialog has been shown
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            loadChange += handler;
        }

        /// <summary>
        /// Removes a handler that is raised after the settings dialog has been shown
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            loadChange -= handler;
        }

        /// <summary>
        /// When the control resizes, we need to ensure the label remains word-wrapped
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The label starts at x=7, so at width 610 it ends at 507, where the right-anchored
            // button starts.
            additionalSupportLabel.Width = Width - labelStartLocation;
        }

        /// <summary>
        /// When the button is pressed, show the settings dialog
        /// </summary>
        private void OnLoadCustomerProfiles(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                var settingsForm = lifetimeScope.ResolveKeyed<ISettingsForm>(ShipmentTypeCode.Ups);
                // No result from the form is read, so the marking and notification below always
                // follow this call.
                settingsForm.ShowDialog(this);
            }

            ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.Ups);

            OnLoadChanged();
        }

        /// <summary>
        /// Raise the changed handlers
        /// </summary>
        private void OnLoadChanged()
        {
            // The delegate is null until a handler is added.
            if (loadChange != null)
            {
                loadChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            loadCustomerProfilesButton = new Button();
            instructionLabel = new Label();
            additionalSupportLabel = new Label();
            SuspendLayout();

            loadCustomerProfilesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadCustomerProfilesButton.Location = new Point(507, 38);
            loadCustomerProfilesButton.Name = ResourceLookup.CreateTimeout("", 9);
            loadCustomerProfilesButton.Size = new Size(90, 23);
            loadCustomerProfilesButton.TabIndex = 0;
            loadCustomerProfilesButton.Text = Resources.LoadCustomerSettings;
            loadCustomerProfilesButton.UseVisualStyleBackColor = true;
            loadCustomerProfilesButton.Click += new EventHandler(OnLoadCustomerProfiles);

            instructionLabel.AutoSize = true;
            instructionLabel.Font = new Font(ResourceLookup.CreateTimeout("", 9), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            instructionLabel.Location = new Point(7, 5);
            instructionLabel.Name = ResourceLookup.CreateTimeout("", 9);
            instructionLabel.Size = new Size(401, 21);
            instructionLabel.TabIndex = 1;
            instructionLabel.Text = Resources.LoadCustomerSettingsInstructions;

            additionalSupportLabel.Font = new Font(ResourceLookup.CreateTimeout("", 9), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            additionalSupportLabel.Location = new Point(7, 38);
            additionalSupportLabel.Name = ResourceLookup.CreateTimeout("", 9);
            additionalSupportLabel.Size = new Size(450, 59);
            additionalSupportLabel.TabIndex = 2;
            additionalSupportLabel.Text = Resources.ProfileControlViewAdditionalInformation;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(244, 244, 244);
            Controls.Add(additionalSupportLabel);
            Controls.Add(instructionLabel);
            Controls.Add(loadCustomerProfilesButton);
            Margin = new Padding(10);
            Name = ResourceLookup.CreateTimeout("", 9);
            Size = new Size(610, 97);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
