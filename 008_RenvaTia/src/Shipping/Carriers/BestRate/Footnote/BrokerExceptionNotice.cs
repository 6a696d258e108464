/*
 * A rating-editor control that shows a fixed "not all carriers could provide quotes" message, a
 * severity flag and a "View Details" link. The constructor builds the child controls, keeps the
 * exceptions it is given and sets the flag image for the given severity. The link's click handler
 * passes those same stored exceptions to a modal details dialog.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    using System.ComponentModel;

    /// <summary>
    /// Display control for failed local attempt footnote - Only to be instantiated by a BrokerExceptionFootnote
    /// </summary>
    public class BrokerExceptionNotice : RatingEditorBase
    {
        // Store the exceptions as well
        private IEnumerable<BrokerException> brokerExceptions;
        private System.ComponentModel.IContainer components = null;
        private Label footnoteMessage;
        private LinkLabel viewDetails;
        private PictureBox footnoteFlag;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrokerExceptionNotice(IEnumerable<BrokerException> exceptions, FootnoteSeverity errorSeverityLevel)
        {
            // This call must come first because it creates footnoteFlag. Setting the flag image
            // before it would dereference a null field.
            InitializeComponent();
            brokerExceptions = exceptions;

            // Replaces the red flag that InitializeComponent sets with the image that
            // EnumDescriptions gives for the passed severity.
            footnoteFlag.Image = EnumDescriptions.GetImage(errorSeverityLevel);
        }

        /// <summary>
        /// Gets the broker exceptions.
        /// </summary>
        public IEnumerable<BrokerException> GetBrokerExceptions()
        {
            return brokerExceptions;
        }

        /// <summary>
        /// User clicked on view details - show the details dialog
        /// </summary>
        private void OnViewDetails(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog gets the exceptions through GetBrokerExceptions and is disposed as soon
            // as ShowDialog returns.
            using (LocalRatingSettingsDescriptionDlg setting = new LocalRatingSettingsDescriptionDlg(GetBrokerExceptions()))
            {
                // Passing this control as the owner keeps the dialog modal over the window that
                // hosts the footnote.
                setting.ShowDialog(this);
            }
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.footnoteMessage = new System.Windows.Forms.Label();
            this.viewDetails = new System.Windows.Forms.LinkLabel();
            this.footnoteFlag = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.footnoteFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // footnoteMessage
            // 
            this.footnoteMessage.AutoSize = true;
            this.footnoteMessage.Location = new System.Drawing.Point(25, 7);
            this.footnoteMessage.Name = "footnoteMessage";
            this.footnoteMessage.Size = new System.Drawing.Size(209, 13);
            this.footnoteMessage.TabIndex = 0;
            this.footnoteMessage.Text = "Not all carriers could provide quotes at this time.";
            // 
            // viewDetails
            // 
            this.viewDetails.AutoSize = true;
            this.viewDetails.Location = new System.Drawing.Point(235, 7);
            this.viewDetails.Name = "viewDetails";
            this.viewDetails.Size = new System.Drawing.Size(64, 13);
            this.viewDetails.TabIndex = 1;
            this.viewDetails.TabStop = true;
            this.viewDetails.Text = "View Details";
            this.viewDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnViewDetails);
            // 
            // footnoteFlag
            // 
            this.footnoteFlag.Image = global::RenvaTia.Properties.Resources.flag_red;
            this.footnoteFlag.Location = new System.Drawing.Point(4, 5);
            this.footnoteFlag.Name = "footnoteFlag";
            this.footnoteFlag.Size = new System.Drawing.Size(16, 16);
            this.footnoteFlag.TabIndex = 2;
            this.footnoteFlag.TabStop = false;
            // 
            // LocalRatingFootnote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.footnoteFlag);
            this.Controls.Add(this.viewDetails);
            this.Controls.Add(this.footnoteMessage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LocalRatingFootnote";
            this.Size = new System.Drawing.Size(307, 28);
            ((System.ComponentModel.ISupportInitialize)(this.footnoteFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
