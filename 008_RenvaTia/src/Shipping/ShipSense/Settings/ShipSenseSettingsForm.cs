/*
 * Lets a user choose which fields ShipSense uses to recognize orders that should ship the same
 * way. The dialog reads the uniqueness XML from the shipping settings and fills the settings
 * control: Content fields become selected keys and Order fields become tags. On OK it rebuilds the
 * XML from the control and compares it with the copy parsed at load. If the two differ, it asks
 * for confirmation, saves on Yes, and when the confirmation dialog's RememberChoice is set,
 * reloads the ShipSense knowledge base behind a progress dialog. OK and Cancel both end by closing
 * the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Population;
using RenvaTia.Users.Audit;

namespace RenvaTia.Shipping.ShipSense.Settings
{
    /// <summary>
    /// Dialog for editing ShipSense settings
    /// </summary>
    public class ShipSenseSettingsForm : Form
    {
        // The data that we read in when originally loading the dialog, so we can know when something has been changed.
        private System.Xml.Linq.XElement originalDataXml;

        // String that is displayed to warn the user about making changes to ShipSense configuration
        private const string changesDetectedWarningMessage = "Adjusting the ShipSense configuration could result in ShipSense not being able to know how orders should be shipped until it has recognized your shipping patterns based on the new configuration.";

        private System.ComponentModel.IContainer components = null;
        private ShipSenseSettingsControl settingsControl;
        private Panel bottomPanel;
        private Panel mainPanel;
        private Button cancel;
        private Button ok;
        private Panel contentPanel;
        private Label labelHeader;
        private Label labelDescription;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ShipSenseSettingsForm()
        {
            // InitializeComponent must come first, because LoadSettings writes into
            // settingsControl, which is created there; reversing the calls would dereference a
            // null control.
            InitializeComponent();

            LoadSettings();
        }

        /// <summary>
        /// Load the settings
        /// </summary>
        private void LoadSettings()
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // Set up the original data that was read in, so we can tell if changes were made
            System.Xml.Linq.XElement xml = System.Xml.Linq.XElement.Parse(settings.ShipSenseUniquenessXml);
            // The XML is parsed a second time so that originalDataXml is a tree separate from the
            // one read below, kept untouched for DataHasChanged. Parse throws if the stored string
            // is not well-formed XML.
            originalDataXml = System.Xml.Linq.XElement.Parse(settings.ShipSenseUniquenessXml);

            // Retrieve content elements
            System.Xml.Linq.XElement contentField = xml.Descendants(System.Xml.Linq.XName.Get("Content", "")).FirstOrDefault();
            // Descendants searches at any depth, and only the first Content and first Order
            // element are used.
            System.Xml.Linq.XElement orderField = xml.Descendants(System.Xml.Linq.XName.Get("Order", "")).FirstOrDefault();

            // When a section is absent, the control is left with whatever state
            // InitializeComponent gave it.
            if (contentField != null)
            {
                this.settingsControl.SetSelectedKeys(from e in contentField.Descendants(System.Xml.Linq.XName.Get("Field", "")) select e.Value);
            }

            if (orderField != null)
            {
                this.settingsControl.SetTags(from e in orderField.Descendants(System.Xml.Linq.XName.Get("Field", "")) select e.Value);
            }
        }

        /// <summary>
        /// Get the XML shipment uniqueness definition
        /// </summary>
        private System.Xml.Linq.XElement GetXml()
        {
            // Builds the shape LoadSettings reads back: Shipment containing Content, then Order,
            // each holding one Field element per value. The sections are added before they are
            // filled; because a parentless XElement is attached rather than copied, Fields added
            // afterwards still appear in the result.
            System.Xml.Linq.XElement xml = new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get("Shipment", ""));

            System.Xml.Linq.XElement customsElement = new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get("Content", ""));

            xml.Add(customsElement);

            foreach (string item in this.settingsControl.GetSelectedKeys())
            {
                customsElement.Add(new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get("Field", ""), item));
            }

            System.Xml.Linq.XElement marksElement = new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get("Order", ""));

            xml.Add(marksElement);

            foreach (string item2 in this.settingsControl.GetTags())
            {
                marksElement.Add(new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get("Field", ""), item2));
            }

            return xml;
        }

        /// <summary>
        /// Save the settings
        /// </summary>
        private static void SaveSettings(System.Xml.Linq.XElement xml)
        {
            // Settings are fetched again at save time, and only ShipSenseUniquenessXml is
            // overwritten before saving.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settings.ShipSenseUniquenessXml = xml.ToString();
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// Check to see if the fields we are about to save differ from the fields we originally loaded
        /// into the dialog.
        /// </summary>
        private bool DataHasChanged(System.Xml.Linq.XElement updatedData)
        {
            // Check to make sure the old and new fields for shipsense are the same.
            System.Collections.Generic.List<System.Xml.Linq.XElement> descendants = updatedData.Descendants(System.Xml.Linq.XName.Get("Field", "")).ToList<System.Xml.Linq.XElement>();
            // Fields from the Content and Order sections are pooled together, so moving a value
            // from one section to the other, or reordering values, does not count as a change.
            System.Collections.Generic.List<System.Xml.Linq.XElement> descendants2 = this.originalDataXml.Descendants(System.Xml.Linq.XName.Get("Field", "")).ToList<System.Xml.Linq.XElement>();
            // The join matches values case-insensitively. For example, with original A,B and new
            // b,a, both counts are 2 and the join yields 2, so the result is false; with new A,C,
            // the join yields 1, so the result is true.
            var enumerable = from o1 in descendants
                             join o2 in descendants2 on o1.Value.ToUpperInvariant() equals o2.Value.ToUpperInvariant()
                             select new
                             {
                                 o1
                             };

            int count = descendants.Count;
            int num = descendants2.Count;

            // The counts are compared first, so adding or removing a field reports a change even
            // when every remaining value matches.
            return count != num || num != enumerable.Count();
        }

        /// <summary>
        /// Invoked when the user has clicked ok
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            System.Xml.Linq.XElement xml = GetXml();

            // When nothing changed, no prompt appears and nothing is saved; the form just closes.
            if (DataHasChanged(xml))
            {
                DialogResult result = DialogResult.No;
                bool rebuild = false;

                using (ConfirmationDialog warningDialog = new ConfirmationDialog(changesDetectedWarningMessage))
                {
                    result = warningDialog.ShowDialog(this);
                    // RememberChoice is read before the dialog is disposed, and here it decides
                    // whether the knowledge base is rebuilt after saving.
                    rebuild = warningDialog.RememberChoice;
                }

                // Any answer other than Yes discards the edits, but the form still closes below.
                if (result == DialogResult.Yes)
                {
                    SaveSettings(xml);

                    if (rebuild)
                    {
                        ProgressTracker progressTracker = new ProgressTracker();

                        using (ProgressDialog loadingShipSenseProgressDialog = new ProgressDialog(progressTracker))
                        {
                            loadingShipSenseProgressDialog.Title = "Updating ShipSense Labels";
                            loadingShipSenseProgressDialog.Description = "Please wait while ShipSense updates the labels used with these orders...";
                            loadingShipSenseProgressDialog.ShowCancel = false;
                            loadingShipSenseProgressDialog.AllowCloseWithEscape = false;
                            loadingShipSenseProgressDialog.ActionText = "Close";
                            loadingShipSenseProgressDialog.ProgressText = "Updating ShipSense labels for {0} of {1}...";

                            // The reload is started before the modal progress dialog is shown.
                            // RefreshShipSenseKnowledgebase returns without waiting, so the work
                            // runs on a task and reports through progressTracker while the dialog
                            // displays it.
                            RefreshShipSenseKnowledgebase(progressTracker);

                            loadingShipSenseProgressDialog.ShowDialog(this);
                        }
                    }
                }
            }

            // Reached on every path, whether the data changed, was confirmed or was declined.
            Close();
        }

        /// <summary>
        /// Refreshes the ShipSense knowledgebase
        /// </summary>
        private static void RefreshShipSenseKnowledgebase(ProgressTracker progressTracker)
        {
            AuditIdFactory.LogAction(AuditActionType.ReloadShipSenseStarted);
            // The handle from the tracker is passed to the loader, which is how progress reaches
            // the dialog.
            ILockHandle loading = progressTracker.AddItem("Updating ShipSense");

            Func<ILifetimeScope, Task<System.Reactive.Unit>> func = delegate (ILifetimeScope container)
            {
                ShippingSettingsManager2 shippingSettings = container.Resolve<ShippingSettingsManager2>();
                ShipSenseLoader job = new ShipSenseLoader(loading, shippingSettings);

                // ResetPending is set before Reset is called on the same job, and Populate runs
                // only after both.
                job.ResetPending = true;

                job.Reset();

                // A plain ContinueWith runs whether Populate completes or faults, and it returns
                // Unit.Default either way, so a fault in Populate does not surface through the
                // returned task.
                return Task.Factory.StartNew(job.Populate).ContinueWith(t => System.Reactive.Unit.Default);
            };

            // The task from UsingAsync is not awaited, so this method returns as soon as the work
            // is scheduled.
            ConnectionRunner.UsingAsync<ILifetimeScope, System.Reactive.Unit>(ApplicationContainer.BeginScope(), func);
        }

        /// <summary>
        /// Invoked when the user clicks cancel
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            Close();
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
        /// Build the layout of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.bottomPanel = new Panel();
            this.cancel = new Button();
            this.ok = new Button();
            this.mainPanel = new Panel();
            this.contentPanel = new Panel();
            this.labelDescription = new Label();
            this.labelHeader = new Label();
            this.settingsControl = new ShipSenseSettingsControl();
            this.bottomPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // bottomPanel
            //
            this.bottomPanel.Controls.Add(this.cancel);
            this.bottomPanel.Controls.Add(this.ok);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 499);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(619, 57);
            this.bottomPanel.TabIndex = 1;
            //
            // cancel
            //
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(505, 17);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new EventHandler(this.OnCancel);
            //
            // ok
            //
            this.ok.Location = new Point(424, 17);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnOK);
            //
            // mainPanel
            //
            this.mainPanel.Controls.Add(this.contentPanel);
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(619, 499);
            this.mainPanel.TabIndex = 2;
            //
            // contentPanel
            //
            this.contentPanel.AutoScroll = true;
            this.contentPanel.BackColor = Color.White;
            this.contentPanel.BorderStyle = BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this.labelDescription);
            this.contentPanel.Controls.Add(this.labelHeader);
            this.contentPanel.Controls.Add(this.settingsControl);
            this.contentPanel.Location = new Point(13, 12);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new Size(594, 481);
            this.contentPanel.TabIndex = 1;
            //
            // labelDescription
            //
            this.labelDescription.Location = new Point(28, 27);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(493, 33);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Select the fields ShipSense uses to recognize orders that should be shipped the same way.";
            //
            // labelHeader
            //
            this.labelHeader.AutoSize = true;
            this.labelHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelHeader.Location = new Point(10, 8);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new Size(117, 13);
            this.labelHeader.TabIndex = 1;
            this.labelHeader.Text = "ShipSense Configuration";
            //
            // settingsControl
            //
            this.settingsControl.AutoSize = true;
            this.settingsControl.BackColor = Color.White;
            this.settingsControl.Font = new Font("Tahoma", 8.25f);
            this.settingsControl.Location = new Point(13, 65);
            this.settingsControl.Name = "settingsControl";
            this.settingsControl.Size = new Size(553, 396);
            this.settingsControl.TabIndex = 0;
            //
            // ShipSenseSettingsForm
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(619, 556);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.bottomPanel);
            this.Font = new Font("Tahoma", 8.25f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipSenseSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ShipSense Settings";
            this.bottomPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
