/*
 * Edits the URL and access token of an existing LemonStand store. OnStoreSelected copies the
 * entity's values into the two text boxes. IsStoreAvailable writes them back and, only when the
 * entity reports either field as changed, tests the connection and refreshes statuses from the
 * online store. It returns false after logging and showing the error to the user. Both methods
 * throw ArgumentException for any store that is not a LemonStandStoreEntity.
 */
using log4net;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.LemonStand;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.UI.Platforms.LemonStand
{
    /// <summary>
    /// Control for configuring a LemonStand Store
    /// </summary>
    public class LemonStandStoreEditor : StoreManagementControl
    {
        /// <summary>
        /// Injected through the private constructor; the public one supplies a logger named for
        /// this type.
        /// </summary>
        private readonly ILog log;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public LemonStandStoreEditor() : this(LogManager.GetLogger(typeof(LemonStandStoreEditor)))
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        private LemonStandStoreEditor(ILog logger)
        {
            log = logger;
            InitializeComponent();
        }

        /// <summary>
        /// Loads the LemonStandStore entity data into the user interface controls
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // The as-cast yields null both for a null store and for a store of another platform,
            // so the single check below covers both.
            LemonStandStoreEntity lemonStandStore = store as LemonStandStoreEntity;

            if (lemonStandStore == null)
            {
                throw new ArgumentException("Invalid store type");
            }

            storeUrl.Text = lemonStandStore.StoreURL;
            storeToken.Text = lemonStandStore.Token;
        }

        /// <summary>
        /// Saves the entered data into the LemonStand Store entity
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            LemonStandStoreEntity lemonStandStore = store as LemonStandStoreEntity;

            if (lemonStandStore == null)
            {
                throw new ArgumentException("Invalid store type");
            }
            
            // The text is written to the entity before the change check, because
            // AreCredentialsChanged reads the entity's field state, not the text boxes.
            lemonStandStore.StoreURL = storeUrl.Text;
            lemonStandStore.Token = storeToken.Text;

            // When neither field changed, no network call is made and the store is reported
            // available.
            if (AreCredentialsChanged(lemonStandStore))
            {
                Cursor.Current = Cursors.WaitCursor;

                // Test the connection first
                try
                {
                    // The outer catch only sees exceptions from this constructor, since the inner
                    // catch takes every exception from the test and the download.
                    LemonStandStoreConnector connector = new LemonStandStoreConnector(lemonStandStore);

                    try
                    {
                        // A throw here skips the status download, so statuses are refreshed only
                        // after a successful test.
                        connector.TestConnection();

                        // Connection worked; update all the known statuses
                        new LemonStandStoreDownloader(lemonStandStore).UpdateFromOnlineStore();
                    }
                    catch (Exception ex)
                    {
                        log.Error(nameof(SaveToEntity), ex);

                        // An exact, case-insensitive match on this message is replaced by a hint
                        // to check the URL; any other failure shows its own message after a
                        // generic prefix.
                        string message = ex.Message.Equals("Requested resource doesn’t exist: /stores", StringComparison.InvariantCultureIgnoreCase) ?
                            "LemonStand could not locate the store URL.  Please check the URL and verify it has access to the API." :
                            $"RenvaTia was unable to connect to store with the specified credentials: {ex.Message}";

                        MessageHelper.Show(this, message);
                        // The entity keeps the new URL and token even though false is returned.
                        return false;
                    }
                }
                catch (LemonStandException ex)
                {
                    HandleLemonStandException(ex);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validation Error of the store
        /// </summary>
        protected virtual void HandleLemonStandException(LemonStandException ex)
        {
            // Virtual so a derived editor can present constructor failures differently.
            MessageHelper.Show(this, ex.Message);
        }

        /// <summary>
        /// Connection data changed so we need to test the store with the new credentials.
        /// </summary>
        protected virtual bool AreCredentialsChanged(LemonStandStoreEntity lemonStandStore)
        {
            // True when either field's IsChanged flag is set; the enum values are cast to int to
            // index the entity's Fields collection.
            return lemonStandStore.Fields[(int) LemonStandStoreFieldIndex.Token].IsChanged ||
                   lemonStandStore.Fields[(int) LemonStandStoreFieldIndex.StoreURL].IsChanged;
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
            storeToken = new TextBox();
            storeUrl = new TextBox();
            label4 = new Label();
            label2 = new Label();
            label3 = new Label();
            SuspendLayout();
            // 
            // storeToken
            // 
            storeToken.Location = new Point(116, 70);
            storeToken.Name = "storeToken";
            storeToken.Size = new Size(362, 21);
            storeToken.TabIndex = 14;
            // 
            // storeUrl
            // 
            storeUrl.Location = new Point(116, 43);
            storeUrl.Name = "storeUrl";
            storeUrl.Size = new Size(362, 21);
            storeUrl.TabIndex = 12;
            storeUrl.Text = "Example.fentetec.com";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 8.25F);
            label4.Location = new Point(34, 73);
            label4.Name = "label4";
            label4.Size = new Size(76, 13);
            label4.TabIndex = 11;
            label4.Text = "Store Access \r\nToken:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F);
            label2.Location = new Point(51, 46);
            label2.Name = "label2";
            label2.Size = new Size(59, 13);
            label2.TabIndex = 9;
            label2.Text = "Store URL:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 17);
            label3.Name = "label3";
            label3.Size = new Size(218, 13);
            label3.TabIndex = 8;
            label3.Text = "Please enter your store credentials below:";
            // 
            // LemonStandStoreEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(storeToken);
            Controls.Add(storeUrl);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label3);
            Name = "LemonStandStoreControl";
            Size = new Size(487, 100);
            ResumeLayout(false);
            PerformLayout();
        }

        private TextBox storeToken;
        private TextBox storeUrl;
        private Label label4;
        private Label label2;
        private Label label3;
        #endregion
    }
}
