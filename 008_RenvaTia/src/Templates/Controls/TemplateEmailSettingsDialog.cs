/*
 * Edits a template's email accounts for two scopes: the all-stores default settings, fetched with
 * a null store ID, and the settings of one chosen store. OnLoad gets or creates both settings
 * entities, snapshots their fields, sets the radio buttons from the store's EmailUseDefault flag
 * and gives each StoreEmailPanel its scope. The radios enable one panel at a time. OK makes both
 * panels validate and save before it accepts. Closing with any other result puts the snapshot
 * fields back. OnLoad must run first, because OK and closing use the entities it fills.
 */
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Emailing;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Dialog to edit email accounts being used by a template, by store.
    /// </summary>
    public class TemplateEmailSettingsDialog : Form
    {
        TemplateEntity templateToEdit;
        StoreEntity selectedStore;

        // The template store settings being edited for All Stores and the selected store
        TemplateStoreSettingsEntity defaultStoreSettings;
        /// <summary>
        /// Only this entity gets its EmailUseDefault flag from the radio buttons; the default
        /// entity never does.
        /// </summary>
        TemplateStoreSettingsEntity selectedStoreSettings;

        // Our original state, so we can revert if they cancel
        SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2 defaultStoreSettingsCache;
        /// <summary>
        /// The OnLoad snapshots that OnClosing assigns back when the dialog ends without OK.
        /// </summary>
        SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2 selectedStoreSettingsCache;

        private System.ComponentModel.IContainer components = null;
        private Button ok;
        private Button cancel;
        private RadioButton defaultRadio;
        private StoreEmailPanel defaultAccounts;
        private StoreEmailPanel storeAccounts;
        private RadioButton accountRadio;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateEmailSettingsDialog(TemplateEntity template, StoreEntity selectedStore)
        {
            InitializeComponent();

            this.templateToEdit = template;
            this.selectedStore = selectedStore;
        }

        /// <summary>
        /// Form is about to be displayed
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            defaultStoreSettings = TemplateUtilities.GetOrCreateStoreSettings(templateToEdit, null);
            // Passing null above selects the all-stores settings, so selectedStore must not be
            // null here, since its StoreID is read.
            selectedStoreSettings = TemplateUtilities.GetOrCreateStoreSettings(templateToEdit, selectedStore.StoreID);

            // Update our caches
            defaultStoreSettingsCache = (SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2) defaultStoreSettings.Fields.Clone();
            // Both snapshots are taken before the panels are initialized, so they hold the state
            // from before this dialog made any change.
            selectedStoreSettingsCache = (SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2) selectedStoreSettings.Fields.Clone();

            // Setting Checked raises OnRadioCheckedChanged, so the matching panel starts enabled
            // and the other disabled.
            defaultRadio.Checked = selectedStoreSettings.EmailUseDefault;
            accountRadio.Checked = !selectedStoreSettings.EmailUseDefault;

            // Initial the account controls
            defaultAccounts.Initialize(templateToEdit, null);
            storeAccounts.Initialize(templateToEdit, selectedStore.StoreID);
        }

        /// <summary>
        /// The radio button selection is changing
        /// </summary>
        private void OnRadioCheckedChanged(object sender, EventArgs e)
        {
            defaultAccounts.Enabled = defaultRadio.Checked;
            storeAccounts.Enabled = accountRadio.Checked;
        }

        /// <summary>
        /// The OK button has been clicked
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            // Tell it to save any interface state to the defaults settings
            if (!defaultAccounts.ValidateAndSaveChanges())
            {
                // Returning without a DialogResult keeps the dialog open so the user can correct
                // the input; the ok button has no DialogResult of its own.
                return;
            }

            // Tell it to save any interface state to the selected settings
            if (!storeAccounts.ValidateAndSaveChanges())
            {
                // The default panel may already have saved into its entity, but if the user then
                // cancels, OnClosing restores it from its snapshot.
                return;
            }

            // The setting
            selectedStoreSettings.EmailUseDefault = defaultRadio.Checked;

            // Setting DialogResult closes the modal form, and OnClosing then keeps the edits.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Dialog is closing
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            // On cancel, restore the fields to the way they were before
            if (DialogResult != DialogResult.OK)
            {
                // This also runs for Escape, through CancelButton, and for the window's close box,
                // because neither sets the result to OK.
                defaultStoreSettings.Fields = defaultStoreSettingsCache;
                selectedStoreSettings.Fields = selectedStoreSettingsCache;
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

        /// <summary>
        /// Creates and lays out the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            int resourceKey = 11;

            this.ok = new Button();
            this.cancel = new Button();
            this.defaultRadio = new RadioButton();
            this.accountRadio = new RadioButton();
            this.defaultAccounts = new StoreEmailPanel();
            this.storeAccounts = new StoreEmailPanel();
            this.SuspendLayout();
            // 
            // ok
            // 
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.Location = new Point(248, 343);
            this.ok.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnClickOK);
            // 
            // cancel
            // 
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(329, 343);
            this.cancel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // defaultRadio
            // 
            this.defaultRadio.AutoSize = true;
            this.defaultRadio.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.defaultRadio.Location = new Point(11, 12);
            this.defaultRadio.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.defaultRadio.Size = new Size(137, 17);
            this.defaultRadio.TabIndex = 12;
            this.defaultRadio.TabStop = true;
            this.defaultRadio.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.defaultRadio.UseVisualStyleBackColor = true;
            this.defaultRadio.CheckedChanged += new EventHandler(this.OnRadioCheckedChanged);
            // 
            // accountRadio
            // 
            this.accountRadio.AutoSize = true;
            this.accountRadio.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.accountRadio.Location = new Point(11, 176);
            this.accountRadio.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.accountRadio.Size = new Size(212, 17);
            this.accountRadio.TabIndex = 13;
            this.accountRadio.TabStop = true;
            this.accountRadio.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.accountRadio.UseVisualStyleBackColor = true;
            this.accountRadio.CheckedChanged += new EventHandler(this.OnRadioCheckedChanged);
            // 
            // defaultAccounts
            // 
            this.defaultAccounts.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.defaultAccounts.Location = new Point(31, 34);
            this.defaultAccounts.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.defaultAccounts.Size = new Size(371, 135);
            this.defaultAccounts.TabIndex = 9;
            // 
            // storeAccounts
            // 
            this.storeAccounts.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.storeAccounts.Location = new Point(31, 199);
            this.storeAccounts.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.storeAccounts.Size = new Size(371, 135);
            this.storeAccounts.TabIndex = 14;
            // 
            // TemplateEmailSettingsDialog
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(416, 378);
            this.Controls.Add(this.defaultRadio);
            this.Controls.Add(this.defaultAccounts);
            this.Controls.Add(this.storeAccounts);
            this.Controls.Add(this.accountRadio);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.FormClosing += new FormClosingEventHandler(this.OnClosing);
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
