/*
 * Store settings section that offers to schedule a Yahoo shipment upload task once setup finishes.
 * UpdateControls reads the store's tracking update password. An empty password disables and
 * unchecks the checkbox, shows a red notice and resizes the section. CreateActionTasks later turns
 * a checked box into a single YahooShipmentUploadTask, so UpdateControls must run first for the
 * checkbox state to reflect the store.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Yahoo.CoreExtensions.Actions;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    /// <summary>
    /// Order download page for Yahoo
    /// </summary>
    public class YahooTrackingUploadPage : StorePageBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox updateOnlineCheckBox;
        private Label noPasswordLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooTrackingUploadPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading the settings
        /// </summary>
        public override void UpdateControls(StoreEntity store)
        {
            YahooStoreEntity yahooStore = (YahooStoreEntity) store;

            // TrackingUpdatePassword must be non-null here, since Length is read directly. An
            // empty string counts as no password.
            updateOnlineCheckBox.Enabled = yahooStore.TrackingUpdatePassword.Length > 0;
            noPasswordLabel.Visible = yahooStore.TrackingUpdatePassword.Length == 0;

            if (yahooStore.TrackingUpdatePassword.Length == 0)
            {
                // The designer starts the box checked, so without this a disabled box would still
                // produce the upload task.
                updateOnlineCheckBox.Checked = false;
            }

            // With the designer sizes, the label case gives 23 + 13 + 4 = 40 pixels. The checkbox
            // case gives 3 + 17 = 20, which cuts the hidden label off.
            Height = noPasswordLabel.Visible ? noPasswordLabel.Bottom + 4 : updateOnlineCheckBox.Bottom;
        }

        /// <summary>
        /// Get the administration tasks that need to be run after the wizard
        /// </summary>
        public override List<ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store)
        {
            if (updateOnlineCheckBox.Checked)
            {
                ActionTask task = new ActionTaskCreator(typeof(YahooShipmentUploadTask), store).CreateActionTask(lifetimeScope);
                return new List<ActionTask> { task };
            }

            // Returns null rather than an empty list when unchecked, so callers must handle null.
            return null;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.updateOnlineCheckBox = new System.Windows.Forms.CheckBox();
            this.noPasswordLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // updateOnlineCheckBox
            // 
            this.updateOnlineCheckBox.AutoSize = true;
            this.updateOnlineCheckBox.Checked = true;
            this.updateOnlineCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.updateOnlineCheckBox.Location = new System.Drawing.Point(24, 3);
            this.updateOnlineCheckBox.Name = "updateOnlineCheckBox";
            this.updateOnlineCheckBox.Size = new System.Drawing.Size(268, 17);
            this.updateOnlineCheckBox.TabIndex = 0;
            this.updateOnlineCheckBox.Text = "Update Yahoo! online status/tracking for downloaded orders";
            this.updateOnlineCheckBox.UseVisualStyleBackColor = true;
            // 
            // noPasswordLabel
            // 
            this.noPasswordLabel.AutoSize = true;
            this.noPasswordLabel.ForeColor = System.Drawing.Color.Red;
            this.noPasswordLabel.Location = new System.Drawing.Point(39, 23);
            this.noPasswordLabel.Name = "noPasswordLabel";
            this.noPasswordLabel.Size = new System.Drawing.Size(361, 13);
            this.noPasswordLabel.TabIndex = 1;
            this.noPasswordLabel.Text = "Yahoo! Store Editor password has not been entered on the Store Settings tab.";
            // 
            // YahooTrackingUploadPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.noPasswordLabel);
            this.Controls.Add(this.updateOnlineCheckBox);
            this.Name = "YahooTrackingUploadPage";
            this.Size = new System.Drawing.Size(459, 55);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
