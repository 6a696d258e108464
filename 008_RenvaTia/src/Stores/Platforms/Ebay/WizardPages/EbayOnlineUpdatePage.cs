/*
 * Wizard page offering two eBay options, marking orders shipped and marking them paid, both
 * checked by default. When the wizard asks for tasks, GetActionTasks turns the checked boxes into
 * at most one EbayOnlineUpdateTask for the selected store.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Actions;

namespace RenvaTia.Stores.Platforms.Ebay.WizardPages
{
    /// <summary>
    /// Represents a wizard page that allows creating eBay specific tasks
    /// </summary>
    public class EbayOnlineUpdatePage : StorePageBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox onlineShippingParticipation;
        private CheckBox onlinePaymentParticipation;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayOnlineUpdatePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the eBay specific tasks to create for the selected store
        /// </summary>
        public override List<ActionTask> GetActionTasks(ILifetimeScope scope, StoreEntity selectedStore)
        {
            // Either box alone is enough to create the task, and the other flag is copied as
            // false. E.g. shipping checked and payment unchecked gives one task with MarkShipped
            // true and MarkPaid false.
            if (onlineShippingParticipation.Checked || onlinePaymentParticipation.Checked)
            {
                // The creator is given the task type and store and builds the task within the
                // supplied lifetime scope, so the result must be cast to set the eBay flags.
                EbayOnlineUpdateTask onlineTask = (EbayOnlineUpdateTask) new ActionTaskCreator(typeof(EbayOnlineUpdateTask), selectedStore).CreateActionTask(scope);
                onlineTask.MarkShipped = onlineShippingParticipation.Checked;
                onlineTask.MarkPaid = onlinePaymentParticipation.Checked;

                return new List<ActionTask> { onlineTask };
            }

            // With both boxes cleared the result is null rather than an empty list, so callers
            // must handle null.
            return null;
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
        /// Create the controls of the page
        /// </summary>
        private void InitializeComponent()
        {
            onlineShippingParticipation = new CheckBox();
            onlinePaymentParticipation = new CheckBox();
            SuspendLayout();
            //
            // onlineShippingParticipation
            //
            onlineShippingParticipation.AutoSize = true;
            onlineShippingParticipation.Checked = true;
            onlineShippingParticipation.CheckState = CheckState.Checked;
            onlineShippingParticipation.Location = new Point(8, 3);
            onlineShippingParticipation.Name = "onlineShippingParticipation";
            onlineShippingParticipation.Size = new Size(205, 17);
            onlineShippingParticipation.TabIndex = 0;
            onlineShippingParticipation.Text = "Mark orders as shipped on eBay";
            onlineShippingParticipation.UseVisualStyleBackColor = true;
            //
            // onlinePaymentParticipation
            //
            onlinePaymentParticipation.AutoSize = true;
            onlinePaymentParticipation.Checked = true;
            onlinePaymentParticipation.CheckState = CheckState.Checked;
            onlinePaymentParticipation.Location = new Point(8, 26);
            onlinePaymentParticipation.Name = "onlinePaymentParticipation";
            onlinePaymentParticipation.Size = new Size(187, 17);
            onlinePaymentParticipation.TabIndex = 1;
            onlinePaymentParticipation.Text = "Mark orders as paid on eBay";
            onlinePaymentParticipation.UseVisualStyleBackColor = true;
            //
            // EbayOnlineUpdatePage
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(onlinePaymentParticipation);
            Controls.Add(onlineShippingParticipation);
            Name = "EbayOnlineUpdatePage";
            Size = new Size(459, 44);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
