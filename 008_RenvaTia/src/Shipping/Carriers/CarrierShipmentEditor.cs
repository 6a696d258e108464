/*
 * Edits a group of shipments of mixed carrier types, passing ShipmentTypeCode.Mixed to the base
 * editor and adding a collapsible header with a label and an insurance control in the options
 * section. Loading runs the base load first and then rebuilds the insurance choices from the
 * loaded shipments. Saving keeps a fixed order: package and services state are persisted first,
 * then the base save runs, then insured values are applied, and finally bad address types and tax
 * ID types are saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Mixed carrier service options
    /// </summary>
    public class CarrierShipmentEditor : ShipmentEditor2
    {
        private System.ComponentModel.IContainer components;
        private RenvaTia.UI.Controls.CollapsiblePanel globalSectionHeader;
        private System.Windows.Forms.Label services;
        private RenvaTia.Shipping.Insurance.InsuranceControl2 insuranceControl;

        public CarrierShipmentEditor(RateGrid rateControl) : base(ShipmentTypeCode.Mixed, rateControl)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reset the control state
        /// </summary>
        public override void OnReset()
        {

        }

        /// <summary>
        /// Loads the shipments
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool refreshProviders, bool instantiateProviders)
        {
            base.LoadShipments(shipments, refreshProviders, instantiateProviders);
            // This runs after the base load because LoadInsuranceChoices reads LoadedShipments.
            LoadInsuranceChoices();
        }

        /// <summary>
        /// Save state to the currently loaded shipment.
        /// </summary>
        public override void SaveToShipments()
        {
            PersistPackageState();
            PersistServicesState();

            // The base save runs after package and services state are persisted, so it sees those
            // values.
            base.SaveToShipments();

            insuranceControl.ApplyInsuredValues();

            SaveBadAddressTypes();
            SaveTaxIdTypes();
        }

        /// <summary>
        /// Load the selected insurance choice.
        /// </summary>
        public override void LoadInsuranceChoices()
        {
            // This skips shipments typed Mixed and international ones, then takes one insurance
            // choice per package adapter; two domestic shipments with 1 and 3 packages give 4
            // choices.
            IEnumerable<IInsuranceSettings> choices = LoadedShipments.Where(s => s.ShipmentType != (int) ShipmentTypeCode.Mixed)
                .Where(s => !ShipmentFilters.IsInternational(s))
                .SelectMany(s => ShipmentTypeManager.CreateForShipment(s).GetPackageAdapters(s).Select(p => p.InsuranceChoice));

            insuranceControl.LoadShipments(choices);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            int resourceKey = 12;
            this.globalSectionHeader = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.services = new System.Windows.Forms.Label();
            this.insuranceControl = new RenvaTia.Shipping.Insurance.InsuranceControl2();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment)).BeginInit();
            this.sectionShipment.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions)).BeginInit();
            this.sectionOptions.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.globalSectionHeader)).BeginInit();
            this.globalSectionHeader.ContentPanel.SuspendLayout();
            this.SuspendLayout();

            this.sectionShipment.ExpandedHeight = 446;
            this.sectionShipment.Location = new System.Drawing.Point(3, 34);
            this.sectionShipment.Size = new System.Drawing.Size(418, 24);
            this.sectionShipment.TabIndex = 1;

            this.shipmentControl.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.shipmentControl.Size = new System.Drawing.Size(384, 330);

            this.sectionLabelOptions.Location = new System.Drawing.Point(3, 164);
            this.sectionLabelOptions.Size = new System.Drawing.Size(418, 24);

            this.sectionReturns.Size = new System.Drawing.Size(418, 24);

            this.sectionOptions.ContentPanel.Controls.Add(this.insuranceControl);
            this.sectionOptions.Location = new System.Drawing.Point(3, 63);
            this.sectionOptions.Size = new System.Drawing.Size(418, 96);

            this.globalSectionHeader.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.globalSectionHeader.Collapsed = true;
            this.globalSectionHeader.ContentPanel.Controls.Add(this.services);
            this.globalSectionHeader.ContentPanel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.globalSectionHeader.ContentPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.globalSectionHeader.ExpandedHeight = 56;
            this.globalSectionHeader.ExtraText = "";
            this.globalSectionHeader.Location = new System.Drawing.Point(3, 5);
            this.globalSectionHeader.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.globalSectionHeader.SectionName = ResourceLookup.CreateTimeout("", resourceKey);
            this.globalSectionHeader.SettingsKey = ResourceLookup.CreateTimeout("", resourceKey);
            this.globalSectionHeader.Size = new System.Drawing.Size(418, 24);
            this.globalSectionHeader.TabIndex = 0;

            this.services.AutoSize = true;
            this.services.BackColor = System.Drawing.Color.Transparent;
            this.services.ForeColor = System.Drawing.Color.DimGray;
            this.services.Location = new System.Drawing.Point(6, 8);
            this.services.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.services.Size = new System.Drawing.Size(51, 13);
            this.services.TabIndex = 0;
            this.services.Text = ResourceLookup.CreateTimeout("", resourceKey);

            this.insuranceControl.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.insuranceControl.BackColor = System.Drawing.Color.Transparent;
            this.insuranceControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.insuranceControl.Location = new System.Drawing.Point(11, 9);
            this.insuranceControl.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.insuranceControl.Size = new System.Drawing.Size(501, 48);
            this.insuranceControl.TabIndex = 13;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.globalSectionHeader);
            this.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.Size = new System.Drawing.Size(424, 265);
            this.Controls.SetChildIndex(this.sectionLabelOptions, 0);
            this.Controls.SetChildIndex(this.sectionOptions, 0);
            this.Controls.SetChildIndex(this.sectionShipment, 0);
            this.Controls.SetChildIndex(this.globalSectionHeader, 0);
            this.sectionShipment.ContentPanel.ResumeLayout(false);
            this.sectionShipment.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns)).EndInit();
            this.sectionOptions.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions)).EndInit();
            this.globalSectionHeader.ContentPanel.ResumeLayout(false);
            this.globalSectionHeader.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.globalSectionHeader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
