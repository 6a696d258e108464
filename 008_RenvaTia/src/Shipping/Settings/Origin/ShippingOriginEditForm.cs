/*
 * Dialog that edits one shipping origin entity in place and saves it. The address editor writes
 * into the entity on every address change, so the generated default description in the placeholder
 * stays current. OnCommit checks the name and first street line, picks the typed or default
 * description, saves and refetches the entity, and on success closes with OK. Any other way of
 * closing rolls the entity's changes back, which also undoes the live edits. New origins mark the
 * origin cache stale, and every successful save sends a message announcing the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using RenvaTia.Core.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Messaging.Messages;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Settings.Origin
{
    /// <summary>
    /// UI for adding new and editing shipping origins
    /// </summary>
    public class ShippingOriginEditForm : Form
    {
        /// <summary>
        /// Owned by the caller and edited directly; OnFormClosing undoes its changes unless the
        /// dialog ends with OK.
        /// </summary>
        ShippingOriginEntity origin;

        private IContainer components = null;
        private Button ok;
        private Button cancel;
        private AddressEditor addressEditor;
        private Label labelOrigin;
        private Label labelOptional;
        private PromptTextBox originDescriptionEdit;
        private Label labelDescription;
        private FieldLengthProvider fieldLengthProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingOriginEditForm(ShippingOriginEntity origin)
        {
            InitializeComponent();

            // Save a reference
            this.origin = origin;
        }

        /// <summary>
        /// Called when [load].
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // A description equal to the generated default is left out of the textbox, so it shows
            // only as the placeholder; committing with the box blank then regenerates it from the
            // current address.
            if (origin.Description != DefaultDescription(origin))
            {
                originDescriptionEdit.Text = origin.Description;
            }

            originDescriptionEdit.SetPlaceholderText(DefaultDescription(origin));

            // The editor is bound to the origin entity itself, so SaveToEntity writes straight
            // into it.
            addressEditor.LoadEntity(new AddressEntity(origin, ""));
        }

        /// <summary>
        /// Generates the default description for a) when it changes if the description is blank, and b) to display as the textbox
        /// prompt when they enter.
        /// </summary>
        private string DefaultDescription(ShippingOriginEntity origin)
        {
            const int columnDescriptionSeperatorLength = 17;

            // Parts are joined only when something precedes them: with a full name "A B", street
            // "1 Main" and postal code "12345" the result is the name, 17 spaces, the street, 17
            // spaces and the code, while an empty name with only street "1 Main" gives just "1
            // Main".
            StringBuilder sb = new StringBuilder(new PersonName2(new AddressEntity(origin, "")).FullName);

            if (origin.Street1.Length > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append("".PadRight(columnDescriptionSeperatorLength));
                }

                sb.Append(origin.Street1);
            }
            
            if (origin.PostalCode.Length > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append("".PadRight(columnDescriptionSeperatorLength));
                }

                sb.Append(origin.PostalCode);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Called when [person changed].
        /// </summary>
        private void OnPersonChanged(object sender, EventArgs e)
        {
            // Pushes the edit into the entity first so the placeholder is built from the new
            // values.
            addressEditor.SaveToEntity();
            originDescriptionEdit.SetPlaceholderText(DefaultDescription(origin));
        }

        /// <summary>
        /// Called when [commit].
        /// </summary>
        private void OnCommit(object sender, EventArgs e)
        {
            // Captured before saving, since the entity is no longer new once SaveAndRefetch has
            // stored it.
            bool isNew = origin.IsNew;

            // Saved before validation so the checks below read what the user actually entered.
            addressEditor.SaveToEntity();

            // Make sure person isn't defaulting
            if (origin.FirstName.Length == 0 || origin.LastName.Length == 0)
            {
                // Both first and last name must be non-empty; returning without setting
                // DialogResult keeps the dialog open, because the OK button has no DialogResult of
                // its own.
                MessageHelper.ShowError(this, "A name or company must be entered for the origin.");
                return;
            }

            if (origin.Street1.Length == 0)
            {
                MessageHelper.ShowError(this, "At least the first line of the address must be entered for the origin.");
                return;
            }

            // Whitespace-only input counts as blank and falls back to the generated description.
            if (originDescriptionEdit.Text.Trim().Length > 0)
            {
                origin.Description = originDescriptionEdit.Text.Trim();
            }
            else
            {
                origin.Description = DefaultDescription(origin);
            }

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // Refetching reloads the stored row into the entity after the save.
                    adapter.SaveAndRefetch(origin);
                }

                // If it's newly create, we have to reset the origin manager because the newly added origin isn't in it.
                if (isNew)
                {
                    // Only new origins need this, as edits to an existing origin do not add an
                    // entry to the cache.
                    ShippingOriginCache.MarkStale();
                }

                // Tell other interested folks there may be a change
                MessageBus2.GetMessageStream().Send(new SenderStateMessage(null));

                // Setting DialogResult closes the modal dialog, and the OK result keeps the
                // changes from being rolled back.
                DialogResult = DialogResult.OK;
            }
            catch (ORMQueryExecutionException ex)
            {
                // Check for Principal Email Validation
                if (ex.Message.Contains("IUQ_ShippingOrigin_Email"))
                {
                    // Only a query failure whose message names that unique email index is turned
                    // into a warning; the dialog stays open so the email can be changed.
                    MessageHelper.ShowWarning(this, "The email address assigned to this origin is already assigned to another origin. Please either assign a different email address or remove the principal from the other origin and reassign to this one.");
                }
                else
                {
                    // Any other query failure is rethrown with its original stack.
                    throw;
                }
            }
            catch (ORMConcurrencyException)
            {
                MessageHelper.ShowError(this, "The origin was deleted while you were editing it.");
                // Abort closes the dialog, and OnFormClosing then rolls back the unsaved edits.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Called when [form closing].
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // If they were editing an existing one, discard changes
            if (DialogResult != DialogResult.OK)
            {
                // Runs for Cancel, Abort and the window's close box alike, which undoes the edits
                // OnPersonChanged already wrote into the entity.
                origin.RollbackChanges();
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ok = new Button();
            this.cancel = new Button();
            this.labelOrigin = new Label();
            this.labelOptional = new Label();
            this.labelDescription = new Label();
            this.originDescriptionEdit = new PromptTextBox();
            this.addressEditor = new AddressEditor();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            ((ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            //
            // ok
            //
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.Location = new Point(197, 444);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 5;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnCommit);
            //
            // cancel
            //
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(278, 444);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 6;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // labelOrigin
            //
            this.labelOrigin.AutoSize = true;
            this.labelOrigin.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelOrigin.Location = new Point(9, 9);
            this.labelOrigin.Name = "labelOrigin";
            this.labelOrigin.Size = new Size(71, 13);
            this.labelOrigin.TabIndex = 0;
            this.labelOrigin.Text = "Origin Address";
            //
            // labelOptional
            //
            this.labelOptional.AutoSize = true;
            this.labelOptional.ForeColor = SystemColors.GrayText;
            this.labelOptional.Location = new Point(300, 30);
            this.labelOptional.Name = "labelOptional";
            this.labelOptional.Size = new Size(53, 13);
            this.labelOptional.TabIndex = 3;
            this.labelOptional.Text = "(Optional)";
            //
            // labelDescription
            //
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new Point(14, 30);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(64, 13);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "Description:";
            //
            // originDescriptionEdit
            //
            this.originDescriptionEdit.Location = new Point(83, 27);
            this.fieldLengthProvider.SetMaxLengthSource(this.originDescriptionEdit, EntityFieldLengthSource.ShipmentOriginDescription);
            this.originDescriptionEdit.Name = "originDescriptionEdit";
            this.originDescriptionEdit.SetInactiveColor(SystemColors.GrayText);
            this.originDescriptionEdit.SetPlaceholderText(null);
            this.originDescriptionEdit.Size = new Size(211, 21);
            this.originDescriptionEdit.TabIndex = 2;
            //
            // addressEditor
            //
            this.addressEditor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.addressEditor.Location = new Point(7, 51);
            this.addressEditor.Name = "addressEditor";
            this.addressEditor.Size = new Size(358, 391);
            this.addressEditor.TabIndex = 4;
            this.addressEditor.AddressChanged += new EventHandler(this.OnPersonChanged);
            //
            // ShippingOriginEditForm
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(365, 479);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.originDescriptionEdit);
            this.Controls.Add(this.labelOptional);
            this.Controls.Add(this.labelOrigin);
            this.Controls.Add(this.addressEditor);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShippingOriginEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Shipping Origin";
            this.Load += new EventHandler(this.OnLoad);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            ((ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
