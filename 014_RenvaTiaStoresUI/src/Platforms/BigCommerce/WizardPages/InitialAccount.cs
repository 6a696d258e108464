/*
 * Holds two BigCommerce pieces, each registered by store type. BigCommerceWizardPage wraps a
 * BigCommerceAccountPanel. When the wizard steps forward, it hands the wizard's store to the
 * panel's IsStoreAvailableAsync, and the step goes to the next page only if that returns true.
 * BigCommerceStoreSelectionPanel returns one shipment upload task per call. It also refills an
 * order identifier drop-down from the store type's options, keeping the earlier choice where
 * possible and otherwise falling back to preferred names, then to the first item. The check box's
 * CheckedChanged handler turns the drop-down on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BigCommerce;
using RenvaTia.Stores.Platforms.BigCommerce.AccountSettings;
using RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Actions;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce.WizardPages
{
    /// <summary>
    /// Initial Wizard Control for BigCommerce
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.BigCommerce)]
    [Ordering(typeof(WizardPage), 1)]
    public class BigCommerceWizardPage : StoreWizardPageBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the account settings; HandleNextAsync asks it to check the store, and its
        /// IsStoreAvailableAsync saves through the account model.
        /// </summary>
        private BigCommerceAccountPanel bigCommerceAccountPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceWizardPage(BigCommerceAccountModel settings)
            : this()
        {
            // The panel already exists because this() ran InitializeComponent first. Without this
            // call the panel has no model, yet both OnStoreSelected and IsStoreAvailableAsync use
            // it.
            bigCommerceAccountPanel.SetAccountModel(settings);
        }

        /// <summary>
        /// Before moving next, make sure the account works
        /// </summary>
        protected async void HandleNextAsync(object sender, WizardSteppingEventArgs e)
        {
            BigCommerceStoreEntity store = this.GetStore<BigCommerceStoreEntity>();

            // Kept so the original target can be put back once the check succeeds.
            WizardPage nextPage = e.NextPage;

            // Points the step back at this page by default. The handler is async void, so the
            // wizard regains control at the first await and reads this value.
            e.NextPage = this;

            // The panel forwards this to the account model's Save. ConfigureAwait(false) means the
            // code after the await is not marshalled back to the UI thread.
            if (await bigCommerceAccountPanel.IsStoreAvailableAsync(store).ConfigureAwait(false))
            {
                // Only a true result restores the target that was recorded before the check.
                e.NextPage = nextPage;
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            bigCommerceAccountPanel = new BigCommerceAccountPanel();
            SuspendLayout();
            //
            // bigCommerceAccountPanel
            //
            bigCommerceAccountPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bigCommerceAccountPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bigCommerceAccountPanel.Location = new Point(7, 6);
            bigCommerceAccountPanel.Name = "";
            bigCommerceAccountPanel.Size = new Size(473, 200);
            bigCommerceAccountPanel.TabIndex = 0;
            //
            // BigCommerceWizardPage
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(bigCommerceAccountPanel);
            Name = "";
            Size = new Size(483, 200);
            StepNext += new EventHandler<WizardSteppingEventArgs>(HandleNextAsync);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Storefront specific functionality for the BigCommerce
    /// </summary>
    [StoreTypeRegistration(typeof(StoreActionControlBase), StoreTypeCode.BigCommerce, ExternallyOwned = true)]
    public class BigCommerceStoreSelectionPanel : StoreActionControlBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox bigCommerceShipDate;
        private ComboBox bigCommerceOrderNumbers;

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceStoreSelectionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Generate upload tasks for BigCommerce
        /// </summary>
        public override List<ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store)
        {
            // The list always holds exactly one task, the shipment upload task for this store.
            List<ActionTask> tasks = new List<ActionTask>();

            // The builder creates the task type for the given store through the supplied lifetime
            // scope.
            ActionTask uploadTask = new ActionTaskBuilder(typeof(BigCommerceShipmentUploadTask), store)
                .InstantiateTask(lifetimeScope);
            
            tasks.Add(uploadTask);

            return tasks;
        }

        /// <summary>
        /// Update the UI from the store
        /// </summary>
        public override void LoadStoreSelection(StoreEntity store)
        {
            // The cast expects the factory to return BigCommerceStoreOptions for this store; any
            // other type throws InvalidCastException.
            BigCommerceStoreOptions bigCommerceStore = (BigCommerceStoreOptions) StoreTypeFactory.GetStoreType(store);

            // Store off what was the selected item 
            string updatedSelection = bigCommerceOrderNumbers.SelectedItem as string;

            // Clearing drops the current selection, which is why it was captured first. Refilling
            // on each load keeps options from an earlier store from lingering.
            bigCommerceOrderNumbers.Items.Clear();
            bigCommerceOrderNumbers.Items.AddRange(bigCommerceStore.GetOrderNumberIdentifierOptions().ToArray<object>());

            // If there *was* a selection, try to reset it.
            if (!string.IsNullOrEmpty(updatedSelection))
            {
                // If the saved string is missing from the new items, the index stays at -1 and the
                // fallbacks below take over.
                bigCommerceOrderNumbers.SelectedItem = updatedSelection;
            }

            // Preferred defaults, in order: the order number identifier, then the e-mail
            // identifier.
            if (bigCommerceOrderNumbers.SelectedIndex < 0)
            {
                if (bigCommerceOrderNumbers.Items.Contains(BigCommerceConstants.OrderNumberIdentiferName))
                {
                    bigCommerceOrderNumbers.SelectedItem = BigCommerceConstants.OrderNumberIdentiferName;
                }
                else if (bigCommerceOrderNumbers.Items.Contains(BigCommerceConstants.OrderEmailIdentiferName))
                {
                    bigCommerceOrderNumbers.SelectedItem = BigCommerceConstants.OrderEmailIdentiferName;
                }
            }

            // At the end of this, if there are any options, default to the zero index even if there was no matching name.
            if (bigCommerceOrderNumbers.Items.Count > 0)
            {
                if (bigCommerceOrderNumbers.SelectedIndex < 0)
                {
                    // Last resort: the first option, even if it matches neither preferred name.
                    bigCommerceOrderNumbers.SelectedIndex = 0;
                }

                // Re-enables only the check box; the drop-down follows the check box's own state.
                bigCommerceShipDate.Enabled = true;
            }
            else
            {
                // With no options, the check box is locked off. Setting Checked to false raises
                // CheckedChanged if it was checked, and OnCheckChanging then disables the
                // drop-down.
                bigCommerceShipDate.Enabled = false;
                bigCommerceShipDate.Checked = false;
            }
        }

        /// <summary>
        /// Enable the order number selection only while the box is checked
        /// </summary>
        private void OnCheckChanging(object sender, EventArgs e)
        {
            // The drop-down is usable only while the box is checked. Setting Checked in
            // InitializeComponent happens before this handler is attached, so the drop-down starts
            // enabled.
            bigCommerceOrderNumbers.Enabled = bigCommerceShipDate.Checked;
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
            bigCommerceShipDate = new CheckBox();
            bigCommerceOrderNumbers = new ComboBox();
            SuspendLayout();
            //
            // bigCommerceShipDate
            //
            bigCommerceShipDate.AutoSize = true;
            bigCommerceShipDate.Checked = true;
            bigCommerceShipDate.CheckState = CheckState.Checked;
            bigCommerceShipDate.Location = new Point(13, 3);
            bigCommerceShipDate.Name = "";
            bigCommerceShipDate.Size = new Size(170, 17);
            bigCommerceShipDate.TabIndex = 0;
            bigCommerceShipDate.Text = "";
            bigCommerceShipDate.UseVisualStyleBackColor = true;
            bigCommerceShipDate.CheckedChanged += new EventHandler(OnCheckChanging);
            //
            // bigCommerceOrderNumbers
            //
            bigCommerceOrderNumbers.DropDownStyle = ComboBoxStyle.DropDownList;
            bigCommerceOrderNumbers.FormattingEnabled = true;
            bigCommerceOrderNumbers.Location = new Point(180, 1);
            bigCommerceOrderNumbers.Name = "";
            bigCommerceOrderNumbers.Size = new Size(200, 21);
            bigCommerceOrderNumbers.TabIndex = 1;
            //
            // BigCommerceStoreSelectionPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(bigCommerceOrderNumbers);
            Controls.Add(bigCommerceShipDate);
            Name = "";
            Size = new Size(459, 26);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
