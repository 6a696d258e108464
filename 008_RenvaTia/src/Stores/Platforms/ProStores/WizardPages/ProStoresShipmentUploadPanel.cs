/*
 * Lets the user opt into a shipment upload action task for a store. LoadSettings enables the
 * checkbox only when the store's LoginMethod is 1; otherwise it forces the box off, shows a grey
 * description label and resizes the panel to fit. CreateActionTasks then reads only the Checked
 * state. The box starts checked, so LoadSettings should run before CreateActionTasks for the
 * login-method rule to apply.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.ProStores.CoreExtensions.Actions;
using RenvaTia.Stores.Management;
using Autofac;

namespace RenvaTia.Stores.Platforms.ProStores.WizardPages
{
    /// <summary>
    /// ProStores shipment upload settings panel
    /// </summary>
    public class ProStoresShipmentUploadPanel : StorePageBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Checked state alone decides whether CreateActionTasks returns a task.
        /// </summary>
        private CheckBox chkUploadShipmentDetails;
        private Label pnlSoapMethodDescription;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresShipmentUploadPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the settings for the given store
        /// </summary>
        public override void LoadSettings(StoreEntity store)
        {
            // The cast throws if the store passed in is not a ProStoresStoreEntity.
            if (((ProStoresStoreEntity) store).LoginMethod == 1)
            {
                chkUploadShipmentDetails.Enabled = true;
                pnlSoapMethodDescription.Visible = false;
            }
            else
            {
                chkUploadShipmentDetails.Enabled = false;
                // Unchecking matters as well as disabling, because the designer leaves the box
                // checked and CreateActionTasks ignores Enabled.
                chkUploadShipmentDetails.Checked = false;

                // With the designer sizes, the label bottom is 23 + 13 = 36, so the panel becomes
                // 40 high. Without the label, it ends at the checkbox bottom, 4 + 17 = 21.
                pnlSoapMethodDescription.Visible = true;
            }

            // Always account for the description text...
            Height = (pnlSoapMethodDescription.Visible ? pnlSoapMethodDescription.Bottom + 4 : chkUploadShipmentDetails.Bottom);
        }

        /// <summary>
        /// Complete the wizard
        /// </summary>
        public override List<ActionTask> CreateActionTasks(ILifetimeScope scope, StoreEntity store)
        {
            // Create a shipment upload task
            return chkUploadShipmentDetails.Checked ? new List<ActionTask> { new ActionTaskCreator(typeof(ProStoresShipmentUploadTask), store).CreateActionTask(scope) } : null;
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
        /// Initialize the layout of the panel
        /// </summary>
        private void InitializeComponent()
        {
            this.chkUploadShipmentDetails = new CheckBox();
            this.pnlSoapMethodDescription = new Label();
            this.SuspendLayout();
            // 
            // chkUploadShipmentDetails
            // 
            this.chkUploadShipmentDetails.AutoSize = true;
            this.chkUploadShipmentDetails.Checked = true;
            this.chkUploadShipmentDetails.CheckState = CheckState.Checked;
            this.chkUploadShipmentDetails.Location = new Point(18, 4);
            this.chkUploadShipmentDetails.Name = "chkUploadShipmentDetails";
            this.chkUploadShipmentDetails.Size = new Size(262, 17);
            this.chkUploadShipmentDetails.TabIndex = 0;
            this.chkUploadShipmentDetails.Text = "";
            this.chkUploadShipmentDetails.UseVisualStyleBackColor = true;
            // 
            // pnlSoapMethodDescription
            // 
            this.pnlSoapMethodDescription.AutoSize = true;
            this.pnlSoapMethodDescription.ForeColor = SystemColors.GrayText;
            this.pnlSoapMethodDescription.Location = new Point(32, 23);
            this.pnlSoapMethodDescription.Name = "pnlSoapMethodDescription";
            this.pnlSoapMethodDescription.Size = new Size(410, 13);
            this.pnlSoapMethodDescription.TabIndex = 8;
            this.pnlSoapMethodDescription.Text = "";
            // 
            // ProStoresShipmentUploadPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlSoapMethodDescription);
            this.Controls.Add(this.chkUploadShipmentDetails);
            this.Name = "ProStoresShipmentUploadPanel";
            this.Size = new Size(459, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
