/*
 * Wizard page where the user picks two text files for the Volusion store the wizard is setting up.
 * One file goes to a shipment method registry and the other to a payment method registry. Each
 * button opens its own file dialog, checks that the file exists, reads it whole and passes the
 * text to the registry's SaveFromCsv. Success shows a checkmark and an information message, while
 * read, access and Volusion errors become warnings. The page also hooks the wizard's page-changing
 * event and, through the import state shared by the Volusion pages, cancels the change once a
 * standard import has loaded both products and orders.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Volusion.WizardPages
{
    /// <summary>
    /// Volusion wizard page for importing the shipping and payment methods from files
    /// </summary>
    public class VolusionImportPage : VolusionWizardPageBase
    {
        private IContainer components;
        private Label lblInstructions2;
        private Label lblInstructions1;
        private Label lblInstructionWhere;
        private HyperlinkLabel whereTokenHelpLink;
        private Label lblWhereAPIToken;
        private Button addAPIButton;
        /// <summary>
        /// Dialog opened by the first button; its filter and title come from the page's resources.
        /// </summary>
        private OpenFileDialog importFileDialog;
        private Label lblStep2Instructions;
        private HyperlinkLabel whereStorefrontLogoHelpLink;
        private Label lblWhereStorefrontLogo;
        private Button addRenvaTiaButton;
        private Label titleLabel;
        /// <summary>
        /// Dialog opened by the second button, set up from resources the same way.
        /// </summary>
        private OpenFileDialog renvaTiaImportFileDialog;
        /// <summary>
        /// Placed at the height of the first button, so it marks the shipment method file as saved;
        /// it starts hidden.
        /// </summary>
        private PictureBox addRenvaTiaCheckmarkImage;
        /// <summary>
        /// Placed at the height of the second button, so it marks the payment method file as saved;
        /// it starts hidden.
        /// </summary>
        private PictureBox addAPICkeckmarkImage;

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionImportPage()
        {
            // Besides building the controls, this registers OnWizardPageComplete with the wizard's
            // page-changing event.
            InitializeComponent();
        }

        /// <summary>
        /// Cancels the page change when the standard import has loaded both the products and the orders
        /// </summary>
        private void OnWizardPageComplete(object sender, WizardCommitEventArgs e)
        {
            // GetImportState creates an empty state on first use, so before anything is loaded
            // both flags are false and the page change goes ahead.
            if (GetImportState().Status == VolusionImportMode.Standard && GetImportState().ProductsLoaded && GetImportState().OrdersLoaded)
            {
                e.SetCancelled(true);
            }
        }

        /// <summary>
        /// Imports the shipping methods from the file the user selects
        /// </summary>
        private void OnAddAPIFile(object sender, EventArgs e)
        {
            // The store is fetched before the dialog opens, so it is obtained even when the user
            // cancels.
            VolusionStoreEntity store = GetStore<VolusionStoreEntity>();

            if (importFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            string apiFile = importFileDialog.FileName;
            // A file removed after this check still fails in the read below, as an IOException.
            if (!File.Exists(apiFile))
            {
                MessageHelper.ShowWarning(this, EnhancedEmailResources.ApiFileDoesNotExist);
                return;
            }

            try
            {
                string fileText = string.Empty;
                using (StreamReader reader = File.OpenText(apiFile))
                {
                    fileText = reader.ReadToEnd();
                }

                ShipmentMethodRegistry registry = new ShipmentMethodRegistry(store);
                // If this throws, the checkmark and success message are skipped and a catch block
                // reports the error; exception types not caught here leave the handler.
                registry.SaveFromCsv(fileText);

                // Shown only after SaveFromCsv returns without throwing.
                addRenvaTiaCheckmarkImage.Visible = true;

                MessageHelper.ShowInformation(this, EnhancedEmailResources.ApiFilePassedValidation);

            }
            catch (IOException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message);
            }
            catch (UnauthorizedAccessException)
            {
                MessageHelper.ShowWarning(this, string.Format(EnhancedEmailResources.UnableToReadApiFileFormat, apiFile));
            }
            catch (VolusionException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message);
            }
        }

        /// <summary>
        /// Imports the payment methods from the file the user selects
        /// </summary>
        private void OnAddRenvaTiaFile(object sender, EventArgs e)
        {
            // Same steps as OnAddAPIFile, using the second dialog and the payment method registry.
            VolusionStoreEntity store = GetStore<VolusionStoreEntity>();

            if (renvaTiaImportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            string renvaTiaFile = renvaTiaImportFileDialog.FileName;
            if (!File.Exists(renvaTiaFile))
            {
                MessageHelper.ShowWarning(this, EnhancedEmailResources.RenvaTiaFileDoesNotExist);
                return;
            }
            try
            {
                string fileText = string.Empty;
                using (StreamReader reader = File.OpenText(renvaTiaFile))
                {
                    fileText = reader.ReadToEnd();
                }

                PaymentMethodRegistry registry = new PaymentMethodRegistry(store);
                registry.SaveFromCsv(fileText);

                // Shown only after SaveFromCsv returns without throwing; it sits beside the second
                // button.
                addAPICkeckmarkImage.Visible = true;

                MessageHelper.ShowInformation(this, EnhancedEmailResources.RenvaTiaFilePassedValidation);
            }
            catch (IOException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message);
            }
            catch (UnauthorizedAccessException)
            {
                MessageHelper.ShowWarning(this, string.Format(EnhancedEmailResources.RenvaTiaPassedValidation, renvaTiaFile));
            }
            catch (VolusionException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message);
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VolusionImportPage));
            lblInstructions2 = new Label();
            lblInstructions1 = new Label();
            lblInstructionWhere = new Label();
            whereTokenHelpLink = new HyperlinkLabel();
            lblWhereAPIToken = new Label();
            addAPIButton = new Button();
            importFileDialog = new OpenFileDialog();
            titleLabel = new Label();
            whereStorefrontLogoHelpLink = new HyperlinkLabel();
            lblWhereStorefrontLogo = new Label();
            lblStep2Instructions = new Label();
            addRenvaTiaButton = new Button();
            renvaTiaImportFileDialog = new OpenFileDialog();
            addRenvaTiaCheckmarkImage = new PictureBox();
            addAPICkeckmarkImage = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)addRenvaTiaCheckmarkImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)addAPICkeckmarkImage).BeginInit();
            SuspendLayout();
            // 
            // lblInstructions2
            // 
            lblInstructions2.Location = new System.Drawing.Point(18, 31);
            lblInstructions2.Name = ((string)(resources.GetObject("lblInstructions2.Name")));
            lblInstructions2.Size = new System.Drawing.Size(507, 26);
            lblInstructions2.TabIndex = 1;
            lblInstructions2.Text = ((string)(resources.GetObject("lblInstructions2.Text")));
            // 
            // lblInstructions1
            // 
            lblInstructions1.AutoSize = true;
            lblInstructions1.Location = new System.Drawing.Point(18, 70);
            lblInstructions1.Name = ((string)(resources.GetObject("lblInstructions1.Name")));
            lblInstructions1.Size = new System.Drawing.Size(316, 13);
            lblInstructions1.TabIndex = 2;
            lblInstructions1.Text = ((string)(resources.GetObject("lblInstructions1.Text")));
            // 
            // lblInstructionWhere
            // 
            lblInstructionWhere.AutoSize = true;
            lblInstructionWhere.ForeColor = System.Drawing.SystemColors.GrayText;
            lblInstructionWhere.Location = new System.Drawing.Point(180, 124);
            lblInstructionWhere.Name = ((string)(resources.GetObject("lblInstructionWhere.Name")));
            lblInstructionWhere.Size = new System.Drawing.Size(251, 13);
            lblInstructionWhere.TabIndex = 6;
            lblInstructionWhere.Text = ((string)(resources.GetObject("lblInstructionWhere.Text")));
            // 
            // whereTokenHelpLink
            // 
            whereTokenHelpLink.AutoSize = true;
            whereTokenHelpLink.Cursor = System.Windows.Forms.Cursors.Hand;
            whereTokenHelpLink.Font = new System.Drawing.Font(((string)(resources.GetObject("whereTokenHelpLink.Font"))), 8.25F, System.Drawing.FontStyle.Underline);
            whereTokenHelpLink.ForeColor = System.Drawing.Color.RoyalBlue;
            whereTokenHelpLink.Location = new System.Drawing.Point(131, 123);
            whereTokenHelpLink.Name = ((string)(resources.GetObject("whereTokenHelpLink.Name")));
            whereTokenHelpLink.Size = new System.Drawing.Size(53, 13);
            whereTokenHelpLink.TabIndex = 5;
            whereTokenHelpLink.Text = ((string)(resources.GetObject("whereTokenHelpLink.Text")));
            whereTokenHelpLink.HelpKeyword = ((string)(resources.GetObject("whereTokenHelpLink.HelpKeyword")));
            // 
            // lblWhereAPIToken
            // 
            lblWhereAPIToken.AutoSize = true;
            lblWhereAPIToken.Location = new System.Drawing.Point(18, 99);
            lblWhereAPIToken.Name = ((string)(resources.GetObject("lblWhereAPIToken.Name")));
            lblWhereAPIToken.Size = new System.Drawing.Size(177, 13);
            lblWhereAPIToken.TabIndex = 3;
            lblWhereAPIToken.Text = ((string)(resources.GetObject("lblWhereAPIToken.Text")));
            // 
            // addAPIButton
            // 
            addAPIButton.Location = new System.Drawing.Point(52, 118);
            addAPIButton.Name = ((string)(resources.GetObject("addAPIButton.Name")));
            addAPIButton.Size = new System.Drawing.Size(75, 23);
            addAPIButton.TabIndex = 4;
            addAPIButton.Text = ((string)(resources.GetObject("addAPIButton.Text")));
            addAPIButton.UseVisualStyleBackColor = true;
            addAPIButton.Click += OnAddAPIFile;
            // 
            // importFileDialog
            // 
            importFileDialog.Filter = ((string)(resources.GetObject("importFileDialog.Filter")));
            importFileDialog.Title = ((string)(resources.GetObject("importFileDialog.Title")));
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font(((string)(resources.GetObject("titleLabel.Font"))), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleLabel.Location = new System.Drawing.Point(17, 9);
            titleLabel.Name = ((string)(resources.GetObject("titleLabel.Name")));
            titleLabel.Size = new System.Drawing.Size(228, 13);
            titleLabel.TabIndex = 0;
            titleLabel.Text = ((string)(resources.GetObject("titleLabel.Text")));
            // 
            // whereStorefrontLogoHelpLink
            // 
            whereStorefrontLogoHelpLink.AutoSize = true;
            whereStorefrontLogoHelpLink.Cursor = System.Windows.Forms.Cursors.Hand;
            whereStorefrontLogoHelpLink.Font = new System.Drawing.Font(((string)(resources.GetObject("whereStorefrontLogoHelpLink.Font"))), 8.25F, System.Drawing.FontStyle.Underline);
            whereStorefrontLogoHelpLink.ForeColor = System.Drawing.Color.RoyalBlue;
            whereStorefrontLogoHelpLink.Location = new System.Drawing.Point(131, 182);
            whereStorefrontLogoHelpLink.Name = ((string)(resources.GetObject("whereStorefrontLogoHelpLink.Name")));
            whereStorefrontLogoHelpLink.Size = new System.Drawing.Size(53, 13);
            whereStorefrontLogoHelpLink.TabIndex = 9;
            whereStorefrontLogoHelpLink.Text = ((string)(resources.GetObject("whereStorefrontLogoHelpLink.Text")));
            whereStorefrontLogoHelpLink.HelpKeyword = ((string)(resources.GetObject("whereStorefrontLogoHelpLink.HelpKeyword")));
            // 
            // lblWhereStorefrontLogo
            // 
            lblWhereStorefrontLogo.AutoSize = true;
            lblWhereStorefrontLogo.ForeColor = System.Drawing.SystemColors.GrayText;
            lblWhereStorefrontLogo.Location = new System.Drawing.Point(180, 182);
            lblWhereStorefrontLogo.Name = ((string)(resources.GetObject("lblWhereStorefrontLogo.Name")));
            lblWhereStorefrontLogo.Size = new System.Drawing.Size(251, 13);
            lblWhereStorefrontLogo.TabIndex = 10;
            lblWhereStorefrontLogo.Text = ((string)(resources.GetObject("lblWhereStorefrontLogo.Text")));
            // 
            // addRenvaTiaButton
            // 
            addRenvaTiaButton.Location = new System.Drawing.Point(52, 177);
            addRenvaTiaButton.Name = ((string)(resources.GetObject("addRenvaTiaButton.Name")));
            addRenvaTiaButton.Size = new System.Drawing.Size(75, 23);
            addRenvaTiaButton.TabIndex = 8;
            addRenvaTiaButton.Text = ((string)(resources.GetObject("addRenvaTiaButton.Text")));
            addRenvaTiaButton.UseVisualStyleBackColor = true;
            addRenvaTiaButton.Click += OnAddRenvaTiaFile;
            // 
            // lblStep2Instructions
            // 
            lblStep2Instructions.AutoSize = true;
            lblStep2Instructions.Location = new System.Drawing.Point(18, 159);
            lblStep2Instructions.Name = ((string)(resources.GetObject("lblStep2Instructions.Name")));
            lblStep2Instructions.Size = new System.Drawing.Size(179, 13);
            lblStep2Instructions.TabIndex = 7;
            lblStep2Instructions.Text = ((string)(resources.GetObject("lblStep2Instructions.Text")));
            // 
            // renvaTiaImportFileDialog
            // 
            renvaTiaImportFileDialog.Filter = ((string)(resources.GetObject("renvaTiaImportFileDialog.Filter")));
            renvaTiaImportFileDialog.Title = ((string)(resources.GetObject("renvaTiaImportFileDialog.Title")));
            // 
            // addRenvaTiaCheckmarkImage
            // 
            addRenvaTiaCheckmarkImage.Image = global::RenvaTia.Properties.Resources.check16;
            addRenvaTiaCheckmarkImage.Location = new System.Drawing.Point(30, 121);
            addRenvaTiaCheckmarkImage.Name = ((string)(resources.GetObject("addRenvaTiaCheckmarkImage.Name")));
            addRenvaTiaCheckmarkImage.Size = new System.Drawing.Size(16, 16);
            addRenvaTiaCheckmarkImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            addRenvaTiaCheckmarkImage.TabIndex = 21;
            addRenvaTiaCheckmarkImage.TabStop = false;
            addRenvaTiaCheckmarkImage.Visible = false;
            // 
            // addAPICkeckmarkImage
            // 
            addAPICkeckmarkImage.Image = global::RenvaTia.Properties.Resources.check16;
            addAPICkeckmarkImage.Location = new System.Drawing.Point(30, 179);
            addAPICkeckmarkImage.Name = ((string)(resources.GetObject("addAPICkeckmarkImage.Name")));
            addAPICkeckmarkImage.Size = new System.Drawing.Size(16, 16);
            addAPICkeckmarkImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            addAPICkeckmarkImage.TabIndex = 22;
            addAPICkeckmarkImage.TabStop = false;
            addAPICkeckmarkImage.Visible = false;
            // 
            // VolusionImportPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(addAPICkeckmarkImage);
            Controls.Add(addRenvaTiaCheckmarkImage);
            Controls.Add(whereStorefrontLogoHelpLink);
            Controls.Add(lblWhereStorefrontLogo);
            Controls.Add(addRenvaTiaButton);
            Controls.Add(lblStep2Instructions);
            Controls.Add(titleLabel);
            Controls.Add(addAPIButton);
            Controls.Add(lblWhereAPIToken);
            Controls.Add(whereTokenHelpLink);
            Controls.Add(lblInstructionWhere);
            Controls.Add(lblInstructions1);
            Controls.Add(lblInstructions2);
            Name = ((string)(resources.GetObject("$this.Name")));
            Size = new System.Drawing.Size(544, 292);
            AddPageChanging(new System.EventHandler<WizardCommitEventArgs>(OnWizardPageComplete));
            ((System.ComponentModel.ISupportInitialize)addRenvaTiaCheckmarkImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)addAPICkeckmarkImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
