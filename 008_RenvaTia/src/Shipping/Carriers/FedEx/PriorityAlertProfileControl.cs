/*
 * Shows and saves the priority alert type and detail text of a FedEx package profile.
 * DisplayProfile fills the UI from a FedExProfilePackageEntity, and CopyToProfile writes the UI
 * back. RemoveEntity and AddEntity forward to these two methods after an as cast. The profile's
 * PriorityAlert flag is held in the control's Enabled state: DisplayProfile sets it through
 * SetSuspended, and CopyToProfile reads it through IsSuspended. The constructor binds the combo
 * box before any load or save reads its value.
 */
using System;
using System.ComponentModel;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Profiles;
using System.Windows.Forms;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Editor control for package level FedEx details.
    /// </summary>
    public class PriorityAlertProfileControl: UserControl, IProfileEntityTracker
    {
        private IContainer components;
        private FieldLengthProvider lengthProvider;
        private System.Windows.Forms.Label labelPriorityAlertEnhancementType;
        private System.Windows.Forms.Label labelPriorityAlertContentDetails;
        private TextBox textBoxPriorityAlertDetailContent;
        private ComboBox comboBoxPriorityAlertEnhancementType;

        /// <summary>
        /// Constructor
        /// </summary>
        public PriorityAlertProfileControl()
        {
            InitializeComponent();

            EnumDescriptions.BindComboBox<FedExPriorityAlertType>(comboBoxPriorityAlertEnhancementType);
        }

        /// <summary>
        /// The priority alert detail content entered by the user.
        /// </summary>
        public string DetailContent
        {
            get
            {
                return textBoxPriorityAlertDetailContent.Text;
            }
        }

        /// <summary>
        /// The selected priority alert type.
        /// </summary>
        public FedExPriorityAlertType EnhancementType
        {
            get
            {
                return (FedExPriorityAlertType) comboBoxPriorityAlertEnhancementType.SelectedValue;
            }
        }

        #region Apply and Load

        /// <summary>
        /// Load the UI using the given profile
        /// </summary>
        /// <exception cref="System.ArgumentNullException">profile</exception>
        public void DisplayProfile(FedExProfilePackageEntity profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            // A blank detail is normalized on the profile itself to an empty string, and the text
            // box keeps its current text; any other detail is shown in the box.
            if (String.IsNullOrWhiteSpace(profile.PriorityAlertDetailContent))
            {
                profile.PriorityAlertDetailContent = string.Empty;
            }
            else
            {
                textBoxPriorityAlertDetailContent.Text = profile.PriorityAlertDetailContent;
            }

            // A null type is set to 0 on the profile and the combo box keeps its current
            // selection, so loading a profile can change that profile.
            if (null == profile.PriorityAlertEnhancementType)
            {
                profile.PriorityAlertEnhancementType = 0;
            }
            else
            {
                this.comboBoxPriorityAlertEnhancementType.SelectedValue = (FedExPriorityAlertType)profile.PriorityAlertEnhancementType.Value;
            }

            // A null PriorityAlert counts as false and disables the control.
            SetSuspended(profile.PriorityAlert != null && profile.PriorityAlert.Value);
        }

        /// <summary>
        /// Save the UI settings to the given profile
        /// </summary>
        public void CopyToProfile(FedExProfilePackageEntity profile)
        {
            // Text and type are saved even while the control is disabled; only PriorityAlert
            // records the enabled state.
            profile.PriorityAlertDetailContent = textBoxPriorityAlertDetailContent.Text;
            // The selected enum value is stored as its integer.
            profile.PriorityAlertEnhancementType = (int) comboBoxPriorityAlertEnhancementType.SelectedValue;
            profile.PriorityAlert = IsSuspended();
        }
        #endregion

        /// <summary>
        /// Determine if the Enabled property is true
        /// </summary>
        public bool IsSuspended()
        {
            return Enabled;
        }

        /// <summary>
        /// Set the Enabled property
        /// </summary>
        public void SetSuspended(bool value)
        {
            Enabled = value;
        }

        /// <summary>
        /// Save the UI settings to the given profile
        /// </summary>
        public void AddEntity(EntityBase2 profileBase)
        {
            // Any entity that is not a FedExProfilePackageEntity becomes null through the as cast
            // before CopyToProfile runs.
            CopyToProfile(profileBase as FedExProfilePackageEntity);
        }

        /// <summary>
        /// Load the UI using the given profile
        /// </summary>
        public void RemoveEntity(EntityBase2 profileBase)
        {
            // A null argument or another entity type reaches DisplayProfile as null and raises
            // ArgumentNullException.
            DisplayProfile(profileBase as FedExProfilePackageEntity);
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPriorityAlertEnhancementType = new System.Windows.Forms.Label();
            this.labelPriorityAlertContentDetails = new System.Windows.Forms.Label();
            this.lengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.textBoxPriorityAlertDetailContent = new System.Windows.Forms.TextBox();
            this.comboBoxPriorityAlertEnhancementType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.lengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPriorityAlertEnhancementType
            // 
            this.labelPriorityAlertEnhancementType.AutoSize = true;
            this.labelPriorityAlertEnhancementType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPriorityAlertEnhancementType.Location = new System.Drawing.Point(7, 6);
            this.labelPriorityAlertEnhancementType.Name = "labelPriorityAlertEnhancementType";
            this.labelPriorityAlertEnhancementType.Size = new System.Drawing.Size(71, 13);
            this.labelPriorityAlertEnhancementType.TabIndex = 2;
            this.labelPriorityAlertEnhancementType.Text = "Alert Type:";
            this.labelPriorityAlertEnhancementType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPriorityAlertContentDetails
            // 
            this.labelPriorityAlertContentDetails.Location = new System.Drawing.Point(10, 30);
            this.labelPriorityAlertContentDetails.Name = "labelPriorityAlertContentDetails";
            this.labelPriorityAlertContentDetails.Size = new System.Drawing.Size(68, 37);
            this.labelPriorityAlertContentDetails.TabIndex = 3;
            this.labelPriorityAlertContentDetails.Text = "Priority Alert Detail:";
            this.labelPriorityAlertContentDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPriorityAlertDetailContent
            // 
            this.textBoxPriorityAlertDetailContent.Location = new System.Drawing.Point(84, 30);
            this.lengthProvider.SetMaxLengthSource(this.textBoxPriorityAlertDetailContent, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExPackagePriorityAlertContentDetail);
            this.textBoxPriorityAlertDetailContent.Multiline = true;
            this.textBoxPriorityAlertDetailContent.Name = "textBoxPriorityAlertDetailContent";
            this.textBoxPriorityAlertDetailContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPriorityAlertDetailContent.Size = new System.Drawing.Size(211, 95);
            this.textBoxPriorityAlertDetailContent.TabIndex = 1;
            // 
            // comboBoxPriorityAlertEnhancementType
            // 
            this.comboBoxPriorityAlertEnhancementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriorityAlertEnhancementType.FormattingEnabled = true;
            this.comboBoxPriorityAlertEnhancementType.Location = new System.Drawing.Point(84, 3);
            this.comboBoxPriorityAlertEnhancementType.Name = "comboBoxPriorityAlertEnhancementType";
            this.comboBoxPriorityAlertEnhancementType.Size = new System.Drawing.Size(211, 21);
            this.comboBoxPriorityAlertEnhancementType.TabIndex = 0;
            // 
            // PriorityAlertProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxPriorityAlertEnhancementType);
            this.Controls.Add(this.textBoxPriorityAlertDetailContent);
            this.Controls.Add(this.labelPriorityAlertContentDetails);
            this.Controls.Add(this.labelPriorityAlertEnhancementType);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PriorityAlertProfileControl";
            this.Size = new System.Drawing.Size(309, 138);
            ((System.ComponentModel.ISupportInitialize)(this.lengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
