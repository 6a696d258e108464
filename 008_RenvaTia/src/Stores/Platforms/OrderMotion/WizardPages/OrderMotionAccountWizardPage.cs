/*
 * Collects and checks the OrderMotion Biz ID during store setup. When the user moves to the next
 * page, OnNextPage rejects empty input and strips spaces and line breaks from the ID. It then
 * encrypts the ID into the store entity and runs a connection test through a service resolved from
 * a short-lived container scope. A failed test shows a message and keeps the wizard on this page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.OrderMotion.WizardPages
{
    /// <summary>
    /// Control for adding a new store for OrderMotion
    /// </summary>
    public class OrderMotionAccountWizardPage : StoreSetupPageBase
    {
        private System.ComponentModel.IContainer components;
        private Label labelBizId;
        private TextBox txtBizID;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderMotionAccountWizardPage()
        {
            InitializeComponent();
            // The wizard awaits this handler when Next is pressed, so the connection test finishes
            // before the page change is decided.
            StepNextAsync = OnNextPage;
        }

        /// <summary>
        /// User is moving to the next page
        /// </summary>
        private async Task OnNextPage(object sender, WizardMovingEventArgs e)
        {
            if (txtBizID.Text.Length == 0)
            {
                MessageHelper.ShowMessage(this, "Please enter your OrderMotion Biz ID.");
                // Setting the target page to this page cancels the move, so the user stays here to
                // correct the input.
                e.SetPage(this);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            OrderMotionStoreEntity store = GetStore<OrderMotionStoreEntity>();
            // The box is multiline, so pasted IDs can wrap. For example, "AB 12" followed by a
            // line break and "CD" is stored as the encrypted form of "AB12CD".
            store.OrderMotionBizID = PasswordEncryptor.Encrypt(txtBizID.Text.Replace(Environment.NewLine, "").Replace(" ", ""), "");

            try
            {
                // The scope is disposed right after the test, along with anything it resolved.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // ConfigureAwait(true) resumes on the UI thread, which the message boxes in
                    // the catch block need.
                    await scope.Resolve<OrderMotionAccountService>().TestConnection(store).ConfigureAwait(true);
                }
            }
            catch (OrderMotionException ex)
            {
                // A ProtocolError status means the server answered with an error response, so the
                // ID itself is reported as wrong. Any other inner exception is treated as a
                // connection failure.
                if (ex.InnerException is System.Net.WebException webEx &&
                    webEx.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    MessageHelper.ShowMessage(this, "Incorrect OrderMotion Biz ID. " + ex.Message);
                    e.SetPage(this);
                }
                else
                {
                    MessageHelper.ShowMessage(this, "Could not connect to OrderMotion. " + ex.Message);
                    e.SetPage(this);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code assigns it, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBizId = new Label();
            this.txtBizID = new TextBox();
            this.SuspendLayout();
            //
            // labelBizId
            //
            this.labelBizId.AutoSize = true;
            this.labelBizId.Location = new Point(19, 17);
            this.labelBizId.Name = "labelBizId";
            this.labelBizId.Size = new Size(257, 13);
            this.labelBizId.TabIndex = 0;
            this.labelBizId.Text = "";
            //
            // txtBizID
            //
            this.txtBizID.Location = new Point(47, 43);
            this.txtBizID.Multiline = true;
            this.txtBizID.Name = "txtBizID";
            this.txtBizID.Size = new Size(311, 117);
            this.txtBizID.TabIndex = 2;
            //
            // OrderMotionAccountWizardPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtBizID);
            this.Controls.Add(this.labelBizId);
            this.Name = "OrderMotionAccountWizardPage";
            this.Size = new Size(464, 272);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
