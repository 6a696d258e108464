/*
 * Hosts a file source control as a wizard page that loads the store's source settings on forward
 * entry and saves them back on leaving. The page is skipped when the store's source is 3. Leaving
 * first saves through SaveToStore and stays on the page if that fails. For source 0 it then builds
 * a computer download policy: the default restriction is set to false, the current computer is
 * marked Active, and the result is serialized into the store. For any other source the policy is
 * cleared.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Wizard page used to configure the store import source
    /// </summary>
    public class FileLocationWizardPage : StoreSetupPageBase
    {
        IContainer components;

        FileSourceControl sourceControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileLocationWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moving to the page
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e)
        {
            GenericFileStoreEntity store = GetStore<GenericFileStoreEntity>();

            // Source value 3 cancels entry in both directions, so the control is never loaded for
            // it.
            if (store.FileSource == 3)
            {
                e.SetCancelled(true);
            }
            else
            {
                // The control loads only on forward entry. When the user returns from a later
                // page, the control keeps what it already shows instead of reloading from the
                // store.
                if (e.IsNavigatingForward())
                {
                    sourceControl.LoadFileSource(GetStore<GenericFileStoreEntity>(), true);
                }
            }
        }

        /// <summary>
        /// Moving next from the page
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            GenericFileStoreEntity store = GetStore<GenericFileStoreEntity>();

            // Ensure all user input is valid
            if (!sourceControl.SaveToStore(store))
            {
                // SetPage(this) keeps the wizard here and returns before the download policy is
                // touched.
                e.SetPage(this);
                return;
            }

            // Configure the computer download policy
            if (store.FileSource == 0)
            {
                // The policy is created from the store.
                StoreComputerManager policy = StoreComputerManager.Create(store);

                // By default turn "use while renvatia is running" off
                policy.SetDownloadRestrictionDefault(false);

                // The current session's computer gets the Active status on top of the default just
                // set.
                policy.SetDownloadRestriction(UserSession2.Computer.ComputerID, StoreStatus.Active);

                // The policy is stored on the entity as its serialized string, replacing any
                // earlier value.
                store.ComputerDownloadPolicy = policy.Serialize();
            }
            else
            {
                // Other sources store an empty policy string, so a policy built while source 0 was
                // chosen does not remain after switching.
                store.ComputerDownloadPolicy = "";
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sourceControl = new RenvaTia.Stores.Platforms.GenericFile.Sources.FileSourceControl();
            this.SuspendLayout();
            // 
            // sourceControl
            // 
            this.sourceControl.Dock = DockStyle.Fill;
            this.sourceControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceControl.Location = new System.Drawing.Point(0, 0);
            this.sourceControl.Name = "sourceControl";
            this.sourceControl.ShowDefaultDatabaseIdOption = true;
            this.sourceControl.Size = new System.Drawing.Size(491, 415);
            this.sourceControl.TabIndex = 0;
            // 
            // FileLocationWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sourceControl);
            this.Name = "GenericFileSourceSelectionPage";
            this.Size = new System.Drawing.Size(491, 415);
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoPage));
            this.ResumeLayout(false);
        }

        #endregion
    }
}
