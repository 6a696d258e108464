/*
 * Shows a dialog with a read-only agreement text box, a checkbox and OK/Cancel buttons. When the
 * form is shown, the text is downloaded on a background task, and the continuation runs back on
 * the UI thread to fill the box. Only a successful download enables the checkbox, and only a
 * ticked checkbox enables OK. Network failures are shown as text in the box; other failures are
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.UI;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Form that displays the insurance agreement and asks the user to accept it
    /// </summary>
    public class InsuranceAgreementForm : Form, IForm
    {
        private IContainer components;
        private Button cancelButton;
        private Button okayButton;
        private Label headerLabel;
        private TextBox agreementText;
        private CheckBox agreementCheckbox;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceAgreementForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts downloading the agreement text once the form is shown
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Scheduling the continuation on the current synchronization context makes it run on
            // the UI thread, so the continuation can set control properties directly. It runs
            // whether the download succeeded or faulted.
            Task.Factory.StartNew(() =>
                {
                    WebClient client = new WebClient();
                    return client.DownloadString(InsuranceCalculator.GetVersionAttributeName());
                })
                .ContinueWith(OnAgreementDownloaded, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Enables the OK button when the agreement checkbox is checked
        /// </summary>
        private void OnAgreementCheckChanged(object sender, EventArgs e)
        {
            // Unticking the checkbox disables OK again, so OK can only be pressed while the box is
            // ticked.
            okayButton.Enabled = agreementCheckbox.Checked;
        }

        /// <summary>
        /// Displays the downloaded agreement, or the network error that prevented it
        /// </summary>
        private void OnAgreementDownloaded(Task<string> task)
        {
            // The cursor is reset on every outcome before any branching.
            Cursor = Cursors.Default;

            if (task.Exception != null)
            {
                if (NetworkErrorClassifier.IsNetworkError(task.Exception.InnerException))
                {
                    agreementText.Text = task.Exception.InnerException.Message;
                    // Returning here skips enabling the checkbox, so after a network failure the
                    // user can only cancel.
                    return;
                }

                // Any other failure is rethrown as the AggregateException on the UI thread, and
                // the checkbox stays disabled.
                throw task.Exception;
            }

            agreementText.Text = task.Result;
            agreementCheckbox.Enabled = true;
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
            cancelButton = new Button();
            okayButton = new Button();
            headerLabel = new Label();
            agreementText = new TextBox();
            agreementCheckbox = new CheckBox();
            SuspendLayout();
            //
            // cancelButton
            //
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(367, 399);
            cancelButton.Name = "";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 4;
            cancelButton.Text = "";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // okayButton
            //
            okayButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okayButton.DialogResult = DialogResult.OK;
            okayButton.Enabled = false;
            okayButton.Location = new Point(286, 399);
            okayButton.Name = "";
            okayButton.Size = new Size(75, 23);
            okayButton.TabIndex = 3;
            okayButton.Text = "";
            okayButton.UseVisualStyleBackColor = true;
            //
            // headerLabel
            //
            headerLabel.AutoSize = true;
            headerLabel.Location = new Point(12, 9);
            headerLabel.Name = "";
            headerLabel.Size = new Size(257, 13);
            headerLabel.TabIndex = 0;
            headerLabel.Text = "";
            //
            // agreementText
            //
            agreementText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            agreementText.Location = new Point(15, 25);
            agreementText.Multiline = true;
            agreementText.Name = "";
            agreementText.ReadOnly = true;
            agreementText.ScrollBars = ScrollBars.Both;
            agreementText.Size = new Size(427, 347);
            agreementText.TabIndex = 1;
            agreementText.Text = "";
            //
            // agreementCheckbox
            //
            agreementCheckbox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            agreementCheckbox.AutoSize = true;
            agreementCheckbox.Enabled = false;
            agreementCheckbox.Location = new Point(15, 378);
            agreementCheckbox.Name = "";
            agreementCheckbox.Size = new Size(199, 17);
            agreementCheckbox.TabIndex = 2;
            agreementCheckbox.Text = "";
            agreementCheckbox.UseVisualStyleBackColor = true;
            agreementCheckbox.CheckedChanged += OnAgreementCheckChanged;
            //
            // InsuranceAgreementForm
            //
            AcceptButton = okayButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(454, 434);
            Controls.Add(agreementCheckbox);
            Controls.Add(agreementText);
            Controls.Add(headerLabel);
            Controls.Add(okayButton);
            Controls.Add(cancelButton);
            Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(470, 472);
            Name = "";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Shown += OnShown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
