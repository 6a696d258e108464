/*
 * Edits the BigCommerce settings of an existing store. BigCommerceStorePanel stacks a weight unit
 * panel and a days-back download setting under two section headers, and passes LoadStore and
 * SaveToStore to both children in the same order. DownloadModifiedDaysSetting maps the base
 * days-back control onto the store's DownloadModifiedNumberOfDaysBack, with a ceiling of 15 days.
 * WeightUnitSettingPanel binds a drop-down to WeightUnitOfMeasure values and converts between that
 * enum and the int kept on the entity. Each child casts the incoming StoreEntity to
 * BigCommerceStoreEntity, so callers must pass that type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.StoreSettings;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce
{
    /// <summary>
    /// Edit store UI for BigCommerce
    /// </summary>
    [StoreTypeRegistration(typeof(StoreCleanupTask), StoreTypeCode.BigCommerce, ExternallyOwned = true)]
    public class BigCommerceStorePanel : StoreCleanupTask
    {
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        private WeightUnitSettingPanel bigCommerceControl;
        private DownloadModifiedDaysSetting bigCommerceDownloadUIModifier;
        private SectionHeader settingsTitle;
        private SectionHeader downloadTitle;

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceStorePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form loaded.
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // Both children get the same entity and each casts it to BigCommerceStoreEntity, so
            // any other store type throws InvalidCastException here.
            bigCommerceControl.LoadStore(store);
            bigCommerceDownloadUIModifier.LoadStore(store);
        }

        /// <summary>
        /// Called when the UI should be saved to the store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            bigCommerceControl.SaveToStore(store);
            bigCommerceDownloadUIModifier.SaveToStore(store);

            // The children's return values are ignored, and this panel reports true whenever both
            // calls finish without throwing.
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are disposed by base.Dispose, so only the components
            // container needs handling here.
            if (disposing && components != null)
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
            settingsTitle = new SectionHeader();
            bigCommerceControl = new WeightUnitSettingPanel();
            bigCommerceDownloadUIModifier = new DownloadModifiedDaysSetting();
            downloadTitle = new SectionHeader();
            SuspendLayout();
            //
            // settingsTitle
            //
            settingsTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            settingsTitle.Location = new Point(0, 0);
            settingsTitle.Name = "";
            settingsTitle.Size = new Size(489, 23);
            settingsTitle.TabIndex = 0;
            settingsTitle.Text = "";
            //
            // bigCommerceControl
            //
            bigCommerceControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bigCommerceControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bigCommerceControl.Location = new Point(0, 20);
            bigCommerceControl.Name = "";
            bigCommerceControl.Size = new Size(489, 45);
            bigCommerceControl.TabIndex = 0;
            //
            // bigCommerceDownloadUIModifier
            //
            bigCommerceDownloadUIModifier.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bigCommerceDownloadUIModifier.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bigCommerceDownloadUIModifier.Location = new Point(0, 105);
            bigCommerceDownloadUIModifier.Name = "";
            bigCommerceDownloadUIModifier.Size = new Size(489, 99);
            bigCommerceDownloadUIModifier.TabIndex = 0;
            //
            // downloadTitle
            //
            downloadTitle.Location = new Point(0, 76);
            downloadTitle.Name = "";
            downloadTitle.Size = new Size(489, 23);
            downloadTitle.TabIndex = 1;
            downloadTitle.Text = "";
            //
            // BigCommerceStorePanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(downloadTitle);
            Controls.Add(settingsTitle);
            Controls.Add(bigCommerceControl);
            Controls.Add(bigCommerceDownloadUIModifier);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "";
            Size = new Size(489, 212);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// User Interface for configuring the download interval for a BigCommerce download
    /// </summary>
    public class DownloadModifiedDaysSetting : StoreSettingsBase
    {
        /// <summary>
        /// Gets the maximum number of days back.
        /// </summary>
        public override int GetMaximumDaysBack() => 15;

        /// <summary>
        /// Get the download days back from the store
        /// </summary>
        public override int GetDownloadDaysBack(StoreEntity store) => ((BigCommerceStoreEntity) store).DownloadModifiedNumberOfDaysBack;

        /// <summary>
        /// Put the download days back into the store
        /// </summary>
        public override void SetDownloadDaysBack(StoreEntity store, int days) => ((BigCommerceStoreEntity)store).DownloadModifiedNumberOfDaysBack = days;
    }

    /// <summary>
    /// The common UI elements for BigCommerce
    /// </summary>
    public class WeightUnitSettingPanel : StoreCleanupTask
    {
        /// <summary>
        /// Holds the entity from the latest LoadStore or SaveToStore call; each of those methods
        /// reassigns it before using it.
        /// </summary>
        private BigCommerceStoreEntity store;
        private IContainer components;
        private Label weightUnitLabel;
        private ComboBox weightUnitComboBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public WeightUnitSettingPanel()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the combo box exists only from then on; the
            // binding fills the list with WeightUnitOfMeasure members, so SelectedValue holds enum
            // values.
            EnumDescriptions.BindComboBox<WeightUnitOfMeasure>(weightUnitComboBox);
        }

        /// <summary>
        /// Update the UI from the store
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            this.store = (BigCommerceStoreEntity) store;
            // The entity keeps the unit as an int; casting it to the enum lets SelectedValue match
            // one of the bound items.
            weightUnitComboBox.SelectedValue = (WeightUnitOfMeasure) this.store.WeightUnitOfMeasure;
        }

        /// <summary>
        /// Save UI to the store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            this.store = (BigCommerceStoreEntity) store;
            // Reverse of LoadStore: the selected enum value is cast back to the int column.
            this.store.WeightUnitOfMeasure = (int) weightUnitComboBox.SelectedValue;

            return true;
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            weightUnitLabel = new Label();
            weightUnitComboBox = new ComboBox();
            SuspendLayout();
            //
            // weightUnitLabel
            //
            weightUnitLabel.AutoSize = true;
            weightUnitLabel.Location = new Point(10, 22);
            weightUnitLabel.Name = "";
            weightUnitLabel.Size = new Size(202, 13);
            weightUnitLabel.TabIndex = 20;
            weightUnitLabel.Text = "";
            //
            // weightUnitComboBox
            //
            weightUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            weightUnitComboBox.FormattingEnabled = true;
            weightUnitComboBox.Location = new Point(214, 20);
            weightUnitComboBox.Name = "";
            weightUnitComboBox.Size = new Size(106, 21);
            weightUnitComboBox.TabIndex = 21;
            //
            // WeightUnitSettingPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(weightUnitComboBox);
            Controls.Add(weightUnitLabel);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "";
            Size = new Size(489, 58);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
