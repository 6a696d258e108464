using System;
using System.Diagnostics;
using System.Linq;
using log4net;
using RenvaTia.UI.Controls.Html;
using RenvaTia.UI.Controls.Html.Core.HtmlApi;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Utility methods for modifying rendered thermal templates to allow fitting to page a particular size
    /// </summary>
    public static class HtmlZoomFitter
    {
        static readonly ILog log = LogManager.GetLogger(typeof(HtmlZoomFitter));

        /// <summary>
        /// Fits any thermal elements in the document to the specified width and height
        /// </summary>
        public static void FitDocumentZoom(HtmlView browser)
        {
            if (browser == null)
            {
                throw new ArgumentNullException(nameof(browser));
            }

            // Start timing
            Stopwatch stopwatch = Stopwatch.StartNew();

            // Find all the thermal spans
            IHTMLElementCollection collection = browser.GetHtmlDocument3().getElementsByTagName("span");

            foreach (IHTMLElement span in collection)
            {
                if (string.Compare(span.ID, "shipwork-thermal-span", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    FitElementToPrintableArea(span);
                }
            }

            foreach (IHTMLElement span in collection)
            {
                if (span.ID == "shipwork-thermal-span")
                {
                    FitElementToPrintableArea(span);
                }
            }

            log.DebugFormat("Thermal dom element zoomer completed in " + stopwatch.Elapsed.TotalSeconds);
        }

        /// <summary>
        /// Fits the element to the window that contains it
        /// </summary>
        private static void FitElementToPrintableArea(IHTMLElement element)
        {
            IHTMLStyle3 specificStyle = (IHTMLStyle3) element.Style;

            // 100% zoom level
            specificStyle.SetZoom("100%");

            // We need to override the settings that RenvaTia sets - otherwise client/scroll height will be ignored
            element.Style.SetWidth("");
            element.Style.SetHeight("");
            element.Style.SetOverflow("");

            // Get the element2 - we really want this, because this is what the client/scroll stuff come from
            IHTMLElement2 element2 = (IHTMLElement2) element;

            // Determine if the element is larger than the client area
            double horizontalZoom = (double) element2.GetClientWidth()/(double) element2.GetScrollWidth();
            double verticalZoom = (double) element2.GetClientHeight()/(double) element2.GetScrollHeight();

            if (horizontalZoom < 1.0 || verticalZoom < 1.0)
            {
                // We will definitely need to zoom out - not sure how far to the max was needed at this point.
                double upperBounds = 100;

                // Since we can shrink below the given printers bound by as much as we want, determine what percent to the
                // printers bounds area is, and start the lower-bound with that value.  This gives us a nice fast result
                // when its squareish, which is most cases, with a more granular bounds when its the corner case.
                double startingLowerBounds = Math.Min(horizontalZoom, verticalZoom)*100;

                int count = 0;

                // There is an easier way to do this, but I like this - binary search for the right zoom level
                while ((horizontalZoom < 1.0 || verticalZoom < 1.0) && (++count <= 5))
                {
                    // Move the upper bound to the midpoint of the bounds (round down when applied)
                    upperBounds = startingLowerBounds + (upperBounds - startingLowerBounds)/2;
                    specificStyle.SetZoom(string.Format("{0}%", (int)Math.Floor(upperBounds)));

                    // Recalculate
                    horizontalZoom = (double) element2.GetClientWidth()/(double) element2.GetScrollWidth();
                    verticalZoom = (double) element2.GetClientHeight()/(double) element2.GetScrollHeight();
                }

                // The zoom wasn't able to be set based on the percentages we went through - so set the minimum percentage
                if (horizontalZoom < 1.0 || verticalZoom < 1.0)
                {
                    specificStyle.SetZoom(string.Format("{0}%", (int)Math.Floor(startingLowerBounds)));
                }
            }
        }
    }
}
