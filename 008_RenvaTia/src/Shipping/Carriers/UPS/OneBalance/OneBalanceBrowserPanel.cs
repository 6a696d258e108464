using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.OneBalance
{
    /// <summary>
    /// Panel hosting a browser that loads the OneBalance login page
    /// </summary>
    public class OneBalanceBrowserPanel : UserControl
    {
        static readonly string LoginHtml;

        /// <summary>
        /// Used for communication with jscript in the wb
        /// </summary>
        static readonly string LoginFunctionName;

        /// <summary>
        /// Used to store the ticket from the wb
        /// </summary>
        string ticket;

        private IContainer components;
        private WebBrowser webBrowser;

        /// <summary>
        /// Get the ticket from the browser control
        /// </summary>
        public string GetScriptResult()
        {
            return ticket;
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static OneBalanceBrowserPanel()
        {
            LoginHtml = ResourceLoader.GetString("OnLineTools.Api.ElementWriters.OneBalanceLogin.htm");
            LoginFunctionName = "getTicket";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OneBalanceBrowserPanel()
        {
            InitializeComponent();

            // Watch when the document is done loading
            webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
        }

        /// <summary>
        /// On load, set the target browser to the login htm
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Load the html when the form loads
            webBrowser.DocumentText = LoginHtml;
        }

        /// <summary>
        /// After its loaded, get the ticket from the browser control
        /// </summary>
        void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Assembly.GetExecutingAssembly().GetName().Version.Major > 1)
            {
                ticket = webBrowser.Document.InvokeScript(LoginFunctionName)?.ToString();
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
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser = new WebBrowser();
            this.SuspendLayout();
            //
            // webBrowser
            //
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 0);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(150, 150);
            this.webBrowser.TabIndex = 0;
            //
            // OneBalanceBrowserPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Name = "OneBalanceBrowserPanel";
            this.ResumeLayout(false);
        }
    }
}
