/*
 * Shows a modal dialog for choosing whose email settings to use when the orders behind a message
 * belong to stores with different settings, and writes the choice back into the
 * EmailRequestEventArgs passed to the constructor. On load, each account id is looked up with
 * StoreLookup, and the resulting store name and id pairs are bound to the combo box. The dialog
 * then offers either a customer-versus-store choice, when the args carry a customer, or a
 * store-only choice. OK stores the customer flags or the selected store id in the args, and Cancel
 * sets the args' Cancel flag, so the caller reads the args after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Stores;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Form for determining which email account to use when sending an email
    /// </summary>
    public class StoreChoiceForm : Form
    {
        const string storeCommunicationText = "A customer has orders from more than one store.  " +
            "The email settings for the stores are different, and you must choose which settings to use.";
        const string storeCommunicationTemplateText = "The selection used for the {0} has orders from more than one store.  " +
            "The email settings for the stores are different, and you must choose which settings to use.";

        /// <summary>
        /// The caller's args object; OnClickOk and OnClickCancel change it in place, and that is
        /// how the result reaches the caller.
        /// </summary>
        EmailRequestEventArgs eventArgs;

        IContainer components;
        Button okButton;
        Button cancelButton;
        Label messageLabel;
        RadioButton customerRadio;
        CheckBox distributeCheckBox;
        RadioButton storeRadio;
        ComboBox storeSelectComboBox;
        PictureBox pictureBox;
        Label storeLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreChoiceForm(EmailRequestEventArgs args)
        {
            InitializeComponent();

            eventArgs = args;
        }

        /// <summary>
        /// Form loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            const int Key = 14;

            // project the Account Ids into collection of Store Entities
            List<StoreEntity> entities = eventArgs.GetOrderIds()
                .Select(storeId => StoreLookup.GetStore(storeId))
                .ToList();

            // create the data source
            storeSelectComboBox.DisplayMember = "Key";
            // ValueMember is the pair's Value (StoreID), so SelectedValue is a boxed long that
            // OnClickOk unboxes; DisplayMember shows the pair's Key (StoreName).
            storeSelectComboBox.ValueMember = "Value";
            // SelectedIndex = 0 below needs at least one item; with an empty account id list it
            // throws ArgumentOutOfRangeException.
            storeSelectComboBox.DataSource = entities
                .Select(store => new KeyValuePair<string, long>(store.StoreName, store.StoreID))
                .ToList();

            // The default index is the first item
            storeSelectComboBox.SelectedIndex = 0;

            // Default to the cutomer's store if there is one on file
            if (eventArgs.GetCustomer() != null)
            {
                // Keeps both radios visible and preselects the customer option.
                SetupForCustomerStore();
            }
            else
            {
                // Hides the customer option so that only a store can be chosen.
                SetupForStoreSelection();
            }

            // Sets the enabled states once after setup, whether or not checking a radio above
            // raised CheckedChanged.
            UpdateUIState();
        }

        /// <summary>
        /// Setup the UI for sending to the customer
        /// </summary>
        private void SetupForCustomerStore()
        {
            messageLabel.Text = storeCommunicationText;

            customerRadio.Checked = true;

            // hide the store selection label
            storeLabel.Visible = false;
        }

        /// <summary>
        /// Setup the UI for a store based email setup choice
        /// </summary>
        private void SetupForStoreSelection()
        {
            // TemplateType.Report fills the format slot with "report"; every other template type
            // uses "selected orders".
            messageLabel.Text = string.Format(storeCommunicationTemplateText, eventArgs.GetTemplateType() == TemplateType.Report ? "report" : "selected orders");
            storeRadio.Checked = true;

            // storeRadio stays checked although hidden, so OK takes the store branch and
            // UpdateUIState enables the combo.
            customerRadio.Visible = false;
            distributeCheckBox.Visible = false;
            storeRadio.Visible = false;

            // indicate where the store selection was
            storeLabel.Visible = true;

            // shift the store label to where the radio button was
            storeLabel.Location = customerRadio.Location;

            // shift the store combo to where it was
            storeSelectComboBox.Location = distributeCheckBox.Location;
            // Two rows go away: the combo moves from y 118 up to the checkbox's y 71, about 47
            // pixels, so the form shrinks by 50.
            Height -= 50;
        }

        /// <summary>
        /// Radio changed event
        /// </summary>
        private void OnChangeSelectionType(object sender, EventArgs e)
        {
            UpdateUIState();
        }

        /// <summary>
        /// Updates the current state of the elements based on the radio button selections
        /// </summary>
        private void UpdateUIState()
        {
            // The distribute option only applies to customer settings, and the store list only
            // applies to the store option.
            distributeCheckBox.Enabled = customerRadio.Checked;
            storeSelectComboBox.Enabled = storeRadio.Checked;
        }

        /// <summary>
        /// Ok pressed
        /// </summary>
        private void OnClickOk(object sender, EventArgs e)
        {
            // If the customer radio is checked, process as if a customer was provided
            if (customerRadio.Checked)
            {
                // In this branch the args' store id is left unchanged, which is null whenever a
                // customer was supplied.
                eventArgs.SetUseCustomerSettings(true);
                eventArgs.SetApplyToAllStores(distributeCheckBox.Checked);
            }
            else
            {
                // The unboxing cast works because ValueMember binds SelectedValue to the long
                // StoreID.
                eventArgs.SetStoreId((long) storeSelectComboBox.SelectedValue);
            }

            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// User clicked cancel
        /// </summary>
        private void OnClickCancel(object sender, EventArgs e)
        {
            // cancelButton's own DialogResult closes the form; this handler also marks the args as
            // cancelled, and the Escape key goes through the same button because it is the form's
            // CancelButton.
            eventArgs.Cancel = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-managed components, only on explicit disposal and not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            const int Key = 10;

            okButton = new Button();
            cancelButton = new Button();
            messageLabel = new Label();
            customerRadio = new RadioButton();
            distributeCheckBox = new CheckBox();
            storeRadio = new RadioButton();
            storeSelectComboBox = new ComboBox();
            pictureBox = new PictureBox();
            storeLabel = new Label();
            ((ISupportInitialize) pictureBox).BeginInit();
            SuspendLayout();

            // okButton
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new Point(331, 156);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 0;
            okButton.Text = ResourceLookup.CreateTimeout("", Key);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OnClickOk);

            // cancelButton
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(412, 156);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = ResourceLookup.CreateTimeout("", Key);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(OnClickCancel);

            // messageLabel
            messageLabel.Location = new Point(56, 12);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new Size(431, 32);
            messageLabel.TabIndex = 2;
            messageLabel.Text = ResourceLookup.CreateTimeout("", Key);

            // customerRadio
            customerRadio.AutoSize = true;
            customerRadio.Location = new Point(59, 49);
            customerRadio.Name = "customerRadio";
            customerRadio.Size = new Size(274, 17);
            customerRadio.TabIndex = 3;
            customerRadio.TabStop = true;
            customerRadio.Text = ResourceLookup.CreateTimeout("", Key);
            customerRadio.UseVisualStyleBackColor = true;
            customerRadio.CheckedChanged += new EventHandler(OnChangeSelectionType);

            // distributeCheckBox
            distributeCheckBox.AutoSize = true;
            distributeCheckBox.Location = new Point(78, 71);
            distributeCheckBox.Name = "distributeCheckBox";
            distributeCheckBox.Size = new Size(333, 17);
            distributeCheckBox.TabIndex = 4;
            distributeCheckBox.Text = ResourceLookup.CreateTimeout("", Key);
            distributeCheckBox.UseVisualStyleBackColor = true;

            // storeRadio
            storeRadio.AutoSize = true;
            storeRadio.Location = new Point(59, 97);
            storeRadio.Name = "storeRadio";
            storeRadio.Size = new Size(180, 17);
            storeRadio.TabIndex = 5;
            storeRadio.TabStop = true;
            storeRadio.Text = ResourceLookup.CreateTimeout("", Key);
            storeRadio.UseVisualStyleBackColor = true;
            storeRadio.CheckedChanged += new EventHandler(OnChangeSelectionType);

            // storeSelectComboBox
            storeSelectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            storeSelectComboBox.Enabled = false;
            storeSelectComboBox.FormattingEnabled = true;
            storeSelectComboBox.Location = new Point(78, 118);
            storeSelectComboBox.Name = "storeSelectComboBox";
            storeSelectComboBox.Size = new Size(255, 21);
            storeSelectComboBox.TabIndex = 6;

            // pictureBox
            pictureBox.Image = Resources.mail_preferences;
            pictureBox.Location = new Point(12, 12);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(32, 32);
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.TabIndex = 7;
            pictureBox.TabStop = false;

            // storeLabel
            storeLabel.AutoSize = true;
            storeLabel.Location = new Point(56, 144);
            storeLabel.Name = "storeLabel";
            storeLabel.Size = new Size(162, 13);
            storeLabel.TabIndex = 8;
            storeLabel.Text = ResourceLookup.CreateTimeout("", Key);

            // StoreChoiceForm
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(499, 191);
            Controls.Add(storeLabel);
            Controls.Add(pictureBox);
            Controls.Add(storeSelectComboBox);
            Controls.Add(storeRadio);
            Controls.Add(distributeCheckBox);
            Controls.Add(customerRadio);
            Controls.Add(messageLabel);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Font = new Font(ResourceLookup.CreateTimeout("", Key), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StoreChoiceForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResourceLookup.CreateTimeout("", Key);
            Load += new EventHandler(OnLoad);
            ((ISupportInitialize) pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
