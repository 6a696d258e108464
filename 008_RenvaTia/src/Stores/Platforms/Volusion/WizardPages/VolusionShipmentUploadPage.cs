/*
 * Wizard page with two checkboxes that decide whether a Volusion shipment upload task is created
 * for a store and whether that task sends an e-mail. The e-mail box starts disabled and is enabled
 * or disabled by the CheckedChanged handler of the upload box. GetActionTasks reads both boxes
 * when the caller asks for the tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Volusion.CoreExtensions.Actions;

namespace RenvaTia.Stores.Platforms.Volusion.WizardPages
{
    /// <summary>
    /// Wizard page for setting up the shipment upload action
    /// </summary>
    public class VolusionShipmentUploadPage : StorePageBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox uploadShipmentCheckbox;
        private CheckBox emailCustomerCheckbox;

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionShipmentUploadPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create the action tasks selected on the page
        /// </summary>
        public override List<ActionTask> GetActionTasks(ILifetimeScope scope, StoreEntity store)
        {
            // When upload is unchecked, the method returns null rather than an empty list, so
            // callers must allow for no tasks.
            if (uploadShipmentCheckbox.Checked)
            {
                VolusionShipmentUploadTask uploadTask =
                    (VolusionShipmentUploadTask) new ActionTaskCreator(typeof(VolusionShipmentUploadTask), store).CreateActionTask(scope);
                // The e-mail box can only be changed while upload is checked, but its Checked
                // value is kept while it is disabled.
                uploadTask.SendEmail = emailCustomerCheckbox.Checked;

                return new List<ActionTask>() {uploadTask};
            }

            return null;
        }

        /// <summary>
        /// The send e-mail checkbox state should match the value of the upload checkbox
        /// </summary>
        private void OnUploadCheckChanged(object sender, EventArgs e)
        {
            // Only Enabled changes, not Checked, so an e-mail choice made earlier survives
            // unchecking and rechecking upload.
            emailCustomerCheckbox.Enabled = uploadShipmentCheckbox.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VolusionShipmentUploadPage));
            this.uploadShipmentCheckbox = new CheckBox();
            this.emailCustomerCheckbox = new CheckBox();
            this.SuspendLayout();
            // 
            // uploadShipmentCheckbox
            // 
            this.uploadShipmentCheckbox.AutoSize = true;
            this.uploadShipmentCheckbox.Location = new System.Drawing.Point(4, 4);
            this.uploadShipmentCheckbox.Name = ((string)(resources.GetObject("uploadShipmentCheckbox.Name")));
            this.uploadShipmentCheckbox.Size = new System.Drawing.Size(247, 17);
            this.uploadShipmentCheckbox.TabIndex = 0;
            this.uploadShipmentCheckbox.Text = ((string)(resources.GetObject("uploadShipmentCheckbox.Text")));
            this.uploadShipmentCheckbox.UseVisualStyleBackColor = true;
            this.uploadShipmentCheckbox.CheckedChanged += new System.EventHandler(this.OnUploadCheckChanged);
            // 
            // emailCustomerCheckbox
            // 
            this.emailCustomerCheckbox.AutoSize = true;
            this.emailCustomerCheckbox.Enabled = false;
            this.emailCustomerCheckbox.Location = new System.Drawing.Point(40, 27);
            this.emailCustomerCheckbox.Name = ((string)(resources.GetObject("emailCustomerCheckbox.Name")));
            this.emailCustomerCheckbox.Size = new System.Drawing.Size(275, 17);
            this.emailCustomerCheckbox.TabIndex = 1;
            this.emailCustomerCheckbox.Text = ((string)(resources.GetObject("emailCustomerCheckbox.Text")));
            this.emailCustomerCheckbox.UseVisualStyleBackColor = true;
            // 
            // VolusionShipmentUploadPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.emailCustomerCheckbox);
            this.Controls.Add(this.uploadShipmentCheckbox);
            this.Name = ((string)(resources.GetObject("$this.Name")));
            this.Size = new System.Drawing.Size(324, 47);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
