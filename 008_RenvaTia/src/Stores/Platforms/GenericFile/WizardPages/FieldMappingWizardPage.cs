/*
 * Hosts an XSLT settings panel as a store-setup wizard page and writes its settings to the generic
 * file store when the user moves on. On entry the page is skipped unless the store's format is
 * Delimited and its source is not 3. Leaving is blocked while the panel is collapsed or when its
 * save fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Xml;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Wizard page used to show a preview of the store import file
    /// </summary>
    public class FieldMappingWizardPage : StoreSetupPageBase
    {
        IContainer components;

        /// <summary>
        /// Docked to fill the page. It starts collapsed, so the user must expand it before
        /// OnStepNext lets them leave.
        /// </summary>
        XsltSettingsControl xmlFormatPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldMappingWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moving next from the page
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // A collapsed panel blocks the move. An error is shown and SetPage(this) keeps the
            // wizard on this page, so no settings are saved.
            if (!xmlFormatPanel.GetExpanded())
            {
                MessageHelper.ShowError(this, "RenvaTia was unable to connect to the Web Store. Check the entered address and try " +
                    "refreshing the sample data.");
                e.SetPage(this);
                return;
            }

            // SaveSettings reports failure with false. The page is kept as the target so the user
            // can change the panel's input and try again.
            if (!xmlFormatPanel.SaveSettings(GetStore<GenericFileStoreEntity>()))
            {
                e.SetPage(this);
                return;
            }
        }

        /// <summary>
        /// Moving to the next page
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e)
        {
            GenericFileStoreEntity store = GetStore<GenericFileStoreEntity>();
            // Cancelling skips this page. For example, a store with the Default format, or any
            // store with source 3, never shows it. The format page stores Delimited when its XML
            // button is checked.
            e.SetCancelled((store.FileFormat != (int) FileFormat.Delimited) || store.FileSource == 3);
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xmlFormatPanel = new XsltSettingsControl();
            this.SuspendLayout();
            // 
            // xmlFormatPanel
            // 
            this.xmlFormatPanel.Dock = DockStyle.Fill;
            this.xmlFormatPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmlFormatPanel.SetExpanded(false);
            this.xmlFormatPanel.Location = new System.Drawing.Point(0, 0);
            this.xmlFormatPanel.Name = "xmlFormatPanel";
            this.xmlFormatPanel.Size = new System.Drawing.Size(525, 314);
            this.xmlFormatPanel.TabIndex = 0;
            // 
            // FieldMappingWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xmlFormatPanel);
            this.Name = "GenericFileXmlFormatSelectionPage";
            this.Size = new System.Drawing.Size(525, 314);
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoPage));
            this.ResumeLayout(false);
        }

        #endregion
    }
}
