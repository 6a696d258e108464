using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using global::RenvaTia.Shipping;
using log4net;
using Selteza.Shared.Utility;
using global::RenvaTia.Data.Model.EntityClasses;
using global::RenvaTia.UI.Controls.Html;
using global::RenvaTia.UI.Controls.Html.Core.HtmlApi;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// Control for displaying shipment tracking information
    /// </summary>
    public partial class ShipmentSummaryControl : UserControl
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(ShipmentSummaryControl));

        // The templates for tracking
        static string topHtmlTemplate;
        static string middleHtmlTemplate;
        static string detailsHtmlTemplate;
        static string bottomHtmlTemplate;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSummaryControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear the tracking display.
        /// </summary>
        public void ClearContent()
        {
            browser.Html = "";
        }

        /// <summary>
        /// Show tracking information for the given shipment
        /// </summary>
        public void ShowShipment(ShipmentEntity shipment)
        {
            if (!shipment.Processed)
            {
                browser.Html = GetHtmlShell("No tracking information has been entered for the shipment.");
            }
            else if (shipment.Voided)
            {
                browser.Html = GetHtmlShell("Tracking information is not available because the shipment has been voided.");
            }
            else
            {
                try
                {
                    DetailSection openShipment = ShipmentTypeManager2.TrackShipment(shipment);

                    StringBuilder builder = new StringBuilder(middleHtmlTemplate);
                    builder.Replace("<%TRACKINGNUMBER%>", openShipment.GetHeading());
                    builder.Replace("<%DETAILS%>", GetDetailsHTML(openShipment.GetRows()));

                    browser.Html = GetHtmlShell(builder.ToString());
                }
                catch (ShippingException ex)
                {
                    log.Error("TrackingControl.TrackShipment", ex);
                    browser.Html = GetHtmlShell("Unable to connect to UPS tracking because " + ex.Message + ".");
                }
            }

            // Turn off the document's own scrollbars
            ((IHTMLBodyElement)browser.Document.Body).SetScroll("no");

            // Resize the display to fit its content
            OnSizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Create the HTML for structured activities.
        /// </summary>
        private string GetDetailsHTML(List<DetailRow> activities)
        {
            if (activities.Count == 0)
            {
                // no activities, create a dummy one with a generic message
                DetailRow emptyRow = new DetailRow();
                emptyRow.SetNote("No shipment activity is available.");
                activities.Add(emptyRow);
            }

            StringBuilder HTML = new StringBuilder();

            string currentLocation = null;
            int activityCount = 0;

            foreach (DetailRow activity in activities)
            {
                StringBuilder rowHTML;

                // Create a row template to hold the data
                if (activity.GetGroupName() != null)
                {
                    rowHTML = new StringBuilder(detailsHtmlTemplate);

                    // Add activity
                    rowHTML.Replace("<%LOCATION%>", activity.GetGroupName() == currentLocation ? "" : activity.GetGroupName());
                    rowHTML.Replace("<%DATE%>", activity.GetFieldName());
                    rowHTML.Replace("<%TIME%>", activity.GetNote());
                    rowHTML.Replace("<%DESCRIPTION%>", activity.GetFieldValue());

                    currentLocation = activity.GetGroupName();
                }
                else
                {
                    // No location
                    rowHTML = new StringBuilder(bottomHtmlTemplate);
                    rowHTML.Replace("<%REASONTEXT%>", activity.GetNote());
                }

                // Set the background class based on the data row index
                rowHTML.Replace("<%BGCLASS%>", activityCount++ % 2 == 0 ? "detailRow" : "");

                HTML.Append(rowHTML.ToString());
            }

            return HTML.ToString();
        }

        /// <summary>
        /// Get the html for the full html shell.
        /// </summary>
        private string GetHtmlShell(string body)
        {
            StringBuilder builder = new StringBuilder(topHtmlTemplate);
            builder.Replace("<%BODY%>", HtmlView.StyleSheet + body + "");
            return builder.ToString();
        }

        /// <summary>
        /// Static constructor - load up the templates
        /// </summary>
        static ShipmentSummaryControl()
        {
            topHtmlTemplate = ResourceUtility.ReadString("RenvaTia.Templates.Tracking.shell_top.htm");
            middleHtmlTemplate = ResourceUtility.ReadString("RenvaTia.Templates.Tracking.shell_middle.htm");
            detailsHtmlTemplate = ResourceUtility.ReadString("RenvaTia.Templates.Tracking.shell_details.htm");
            bottomHtmlTemplate = ResourceUtility.ReadString("RenvaTia.Templates.Tracking.shell_bottom.htm");
        }

        /// <summary>
        /// Called when the size of the control changes - size the browser to its content
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            if (browser.Document.getElementById("consoleStart") == null)
            {
                return;
            }

            browser.Height = browser.ScrollHeight;

            browserPanel.Height = Math.Min(browser.Height, Height - 30);

            copyButton.Top = browserPanel.Bottom + 2;
        }

        /// <summary>
        /// Print the tracking information
        /// </summary>
        private void OnPrint(object sender, EventArgs e)
        {
            if (!browser.IsPrintReady)
            {
                browser.BeginPrint();
                browser.Print();
                browser.EndPrint();
            }
            else
            {
                browser.Print();
            }
        }
    }
}
