/*
 * Lets the user pick an Amazon region for a store from a fixed drop-down of display names.
 * OnStoreSelected turns the store's stored region code into a country name through CountryCatalog
 * and selects it. IsStoreAvailable turns the selected name back into a code and writes it onto the
 * entity. Both methods reject any store that is not an Amazon store.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Control for providing Amazon store settings
    /// </summary>
    [ToolboxItem(true)]
    public class AmazonStoreSettingsPanel : StoreManagementControl
    {
        /// <summary>
        /// Set by OnStoreSelected. IsStoreAvailable works on its own local variable instead.
        /// </summary>
        private AmazonStoreEntity amazonStore;
        private System.ComponentModel.IContainer components;
        private Label labelRegion;
        private ComboBox amazonMwsRegionComboBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonStoreSettingsPanel()
        {
            InitializeComponent();

            // These display names are converted to and from region codes by CountryCatalog. If a
            // name CountryCatalog returns is not in this list, setting SelectedItem leaves the
            // current selection unchanged.
            amazonMwsRegionComboBox.Items.Add("North America");
            amazonMwsRegionComboBox.Items.Add("Japan");
            amazonMwsRegionComboBox.Items.Add("China");
            amazonMwsRegionComboBox.Items.Add("Canada");
            amazonMwsRegionComboBox.Items.Add("Germany");
            amazonMwsRegionComboBox.Items.Add("Europe");
            amazonMwsRegionComboBox.Items.Add("France");
            amazonMwsRegionComboBox.Items.Add("India");

            // Gives the panel a selection before any store is loaded. It stays in place when a
            // store's region name is not in the list.
            amazonMwsRegionComboBox.SelectedItem = "North America";
        }

        /// <summary>
        /// Loads the given store into the control
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // A null or non-Amazon store fails the cast, and the exception below is thrown before
            // the base class sees the store.
            amazonStore = store as AmazonStoreEntity;
            if (amazonStore == null)
            {
                throw new ArgumentException("Invalid store loaded for editor.", "store");
            }
            amazonMwsRegionComboBox.SelectedItem = CountryCatalog.GetCountryName(amazonStore.AmazonApiRegion);

            // The base call comes after the region is shown, so the control is already filled when
            // base handling runs.
            base.OnStoreSelected(store);
        }

        /// <summary>
        /// Save our local data back to the entity
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;
            // A null store also fails this test and throws.
            if (!(store is AmazonStoreEntity))
            {
                throw new ArgumentException("Invalid store posted for save.", "store");
            }

            // DropDownList style keeps SelectedItem to one of the listed strings, so the cast
            // holds.
            amazonStore.AmazonApiRegion = CountryCatalog.FindCountryCode((string) amazonMwsRegionComboBox.SelectedItem);

            // Always reports success once the region code is written.
            return true;
        }

        /// <summary>
        /// Dispose of the children
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Runs whether or not there were components to dispose.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRegion = new System.Windows.Forms.Label();
            this.amazonMwsRegionComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // labelRegion
            //
            this.labelRegion.AutoSize = true;
            this.labelRegion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegion.Location = new System.Drawing.Point(23, 13);
            this.labelRegion.Name = "labelRegion";
            this.labelRegion.Size = new System.Drawing.Size(205, 13);
            this.labelRegion.TabIndex = 2;
            this.labelRegion.Text = "Amazon Region";
            //
            // amazonMwsRegionComboBox
            //
            this.amazonMwsRegionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.amazonMwsRegionComboBox.FormattingEnabled = true;
            this.amazonMwsRegionComboBox.Location = new System.Drawing.Point(36, 33);
            this.amazonMwsRegionComboBox.Name = "amazonMwsRegionComboBox";
            this.amazonMwsRegionComboBox.Size = new System.Drawing.Size(208, 21);
            this.amazonMwsRegionComboBox.TabIndex = 3;
            //
            // AmazonStoreSettingsPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRegion);
            this.Controls.Add(this.amazonMwsRegionComboBox);
            this.Name = "AmazonStoreSettingsPanel";
            this.Size = new System.Drawing.Size(311, 69);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
