using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.ComponentModel;
using RenvaTia.Templates.Printing;
using RenvaTia.Templates.Processing;
using RenvaTia.UI.Controls.Html;
using RenvaTia.Common.Threading;
using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Prints a calibration grid for checking media alignment
    /// </summary>
    public class MediaCalibrationPrinter
    {
        // Raised when printing completes
        public event System.ComponentModel.AsyncCompletedEventHandler Completed;

        /// <summary>
        /// Initiate the printing of the grid
        /// </summary>
        public void StartPrint(string templateName, int copies, double width, double height, object state)
        {
            WaitCallback asyncWorker = CallbackWrapperFactory.Wrap(new WaitCallback(AsyncPrinter), null);
            PrintRequest parameters = new PrintRequest();
            parameters.TemplateName = templateName;
            parameters.Copies = copies;
            parameters.Width = width;
            parameters.Height = height;
            parameters.State = state;

            // Launch the asynchronous print
            ThreadPool.QueueUserWorkItem(asyncWorker, parameters);
        }

        /// <summary>
        /// Helper for printing
        /// </summary>
        private void AsyncPrinter(object param)
        {
            // Do the print
            PrintRequest asyncParams = (PrintRequest)param;
            AsyncCompletedEventArgs args;
            try
            {
                PrintGrid(asyncParams);
                args = new AsyncCompletedEventArgs(null, false, asyncParams.State);
            }
            catch (Exception ex)
            {
                args = new AsyncCompletedEventArgs(ex, false, asyncParams.State);
            }

            // Let listeners know its done
            AsyncCompletedEventHandler handler = Completed;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Print the background grid
        /// </summary>
        private void PrintGrid(PrintRequest parameters)
        {
            using (PageSizeCalculator pageSize = PageSizeCalculator.Create(PageSizeKind.Print, parameters.TemplateName, parameters.Copies, (decimal) parameters.Width, (decimal) parameters.Height))
            {
                // Create the printing document
                PrintPreviewDialog document = new PrintPreviewDialog(
                    new PreviewDocumentSource("", 1, false),
                    new PageSettingsInfo(parameters.Width, parameters.Height));

                HtmlView renderer = HtmlRendererFactory.Create(null);
                renderer.SetUserTag(document);

                // Want to know when its done
                document.AddPrintError(OnDocumentError);
                document.AddPrintFinished(OnStatusChanged);

                // This will help us know when the status has been updated, which means the status is done from background thread
                PrintJobState documentStatus = new PrintJobState();
                documentStatus.CompletionEvent = new ManualResetEvent(false);

                document.SetTag(documentStatus);

                // process the content to load everything into the renderer
                try
                {
                    renderer.SetHtml(CreateGridProcess(parameters.Width, parameters.Height));
                    renderer.WaitForDocument(TimeSpan.FromSeconds(5));
                    renderer.ApplyStyle(HtmlRendererFactory.GetPrintStyle());

                    // No timeout... we've set a timeout on the browser processing, so wait until its done, because otherwise we could
                    // be disposing resources being accessed in a background thread
                    documentStatus.CompletionEvent.WaitOne();
                    documentStatus.CompletionEvent.Close();

                    // If there was an error, throw it
                    if (documentStatus.HasError)
                    {
                        throw new PrintingException(String.Format("An error occurred rendering the chart for printing.\n\n{0}\n\n{1}", documentStatus.ErrorMessage, documentStatus.ErrorSource));
                    }
                }
                finally
                {
                    // Make sure dispose is done on the ui thread
                    renderer.SetUserTag(null);
                    renderer.BeginInvoke((System.Windows.Forms.MethodInvoker) renderer.Dispose);

                    // stop listening for events that may get thrown during dispose from the doc
                    document.SetTag(null);

                    // Unsubscribe from the events
                    document.RemovePrintError(OnDocumentError);
                    document.RemovePrintFinished(OnStatusChanged);
                }
            }
        }

        /// <summary>
        /// Background event to track when printing completes
        /// </summary>
        private void OnStatusChanged(object sender, EventArgs e)
        {
            ((PrintJobState) ((PrintPreviewDialog) sender).GetTag()).CompletionEvent.Set();
        }

        /// <summary>
        /// Background thread handler to record an error while processing the document
        /// </summary>
        private void OnDocumentError(object sender, PreviewPageChangedEventArgs e)
        {
            PrintJobState argsState = (PrintJobState) (((PrintPreviewDialog)sender).GetTag());
            argsState.HasError = true;
            argsState.ErrorMessage = e.GetKey();
            argsState.ErrorSource = e.GetValue();

            argsState.CompletionEvent.Set();
        }

        /// <summary>
        /// Create the content that will be processed by the background browser to generate an image of
        /// what we are going to print
        /// </summary>
        private string CreateGridProcess(double width, double height)
        {
            StringBuilder xaml = new StringBuilder();

            // Element Header
            xaml.Append("<Canvas xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">");
            xaml.Append("<Canvas.LayoutTransform><ScaleTransform ScaleX=\"0.85\" ScaleY=\"0.85\"></ScaleTransform></Canvas.LayoutTransform>");
            xaml.Append("<Canvas>");

            decimal cw = (decimal) width;
            decimal ch = (decimal) height;

            // The center point
            decimal tx = cw / 2;
            decimal ty = ch / 2;

            // Left end of the horizontal axis
            decimal xc = tx - 1;

            // Top end of the vertical axis
            decimal yc = ty - 1;

            // Draw the X Zero
            DrawMarkedLine(xaml, new LineSegment(tx, yc, tx, ty + 1), "-2");

            // Draw the Y axis zero
            DrawMarkedLine(xaml, new LineSegment(xc, ty, tx + 1, ty), "2");

            VisitRightHalf(xaml, tx, ty);
            VisitLeftHalf(xaml, tx, ty);

            // Element Footer
            xaml.Append("</Canvas>");
            xaml.Append("</Canvas>");

            return xaml.ToString();
        }

        /// <summary>
        /// Draw the tick marks along the vertical axis
        /// </summary>
        private void VisitLeftHalf(StringBuilder xaml, decimal tx, decimal ty)
        {
            for (decimal i = -0.9m; i <= 0.9m; i = i + 0.1m)
            {
                if (i == 0) continue;

                decimal length;
                string label;
                if (((Math.Abs(i * 10)) % 2) == 0)
                {
                    length = 0.1m;
                    label = ((int) (i*-10)).ToString();
                }
                else
                {
                    length = 0.05m;
                    label = "";
                }

                // no label at this mark
                if (i == 0.2m) label = "";

                var gp = new LineSegment(tx - length, ty + i, tx + length, ty + i);
                DrawMarkedLine(xaml, gp, label);
            }
        }

        /// <summary>
        /// Draw the tick marks along the horizontal axis
        /// </summary>
        private void VisitRightHalf(StringBuilder xaml, decimal tx, decimal ty)
        {
            for (decimal i = -0.9m; i <= 0.9m; i = i + 0.1m)
            {
                if (i == 0) continue;

                decimal length;
                string label;
                if (((Math.Abs(i*10)) % 2) == 0)
                {
                    length = 0.1m; 
                    label = ((int) (i*10)).ToString();
                }
                else
                {
                    length = 0.05m;
                    label = "";
                }

                // no label at this mark
                if (i == 0.2m) label = "";

                var gp = new LineSegment(tx + i, ty - length, tx + i, ty + length);
                DrawMarkedLine(xaml, gp, label);
            }
        }

        /// <summary>
        /// Draw a line with the given start and end coordinates, then add the given label right-next to the end coordinate
        /// </summary>
        private void DrawMarkedLine(StringBuilder xaml, LineSegment gridPoint, string label)
        {
            // is this a horizontal marked line?
            bool isHorizontal = (gridPoint.EndX - gridPoint.StartX) > 0;

            decimal lineLength = isHorizontal ? gridPoint.EndX - gridPoint.StartX : gridPoint.EndY - gridPoint.StartY;

            string canvasLeftLabelFormat = isHorizontal ? "<canvas.Left>" : "<canvas.Top>";
            string canvasTopLabelFormat = isHorizontal ? "<canvas.Top>" : "<canvas.Left>";

            xaml.AppendFormat(
                "<Path Data=\"M{0},{1} {2}{4}\" Stroke=\"#AF000000\" StrokeThickness=\"1.7\"></Path>",
                gridPoint.StartX,
                gridPoint.StartY,
                canvasLeftLabelFormat,
                lineLength,
                canvasTopLabelFormat);

            if (!String.IsNullOrEmpty(label))
            {
                // calculate x and y
                decimal x = isHorizontal ? gridPoint.EndX + .10m : gridPoint.StartX - .03m;
                // for horizontal, adjust by the font size because the out value is baselined
                decimal y = isHorizontal
                                ? gridPoint.StartY - .06m
                                : gridPoint.StartY + lineLength + 0.05m;

                xaml.AppendFormat(
                    "<TextBlock Canvas.Left=\"{0}\" Canvas.Top=\"{1}\"><Italic FontFamily=\"MICR Encoding\">{2}</Italic></TextBlock>",
                    x,
                    y,
                    label);
            }
        }

        /// <summary>
        /// parameter holder class for the async print and state passthrough
        /// </summary>
        class PrintRequest
        {
            public string TemplateName { get; set; }
            public int Copies { get; set; }

            // width and height to print
            public double Width { get; set; }
            public double Height { get; set; }

            public object State { get; set; }
        }

        /// <summary>
        /// Internal helper class to hold the state of the print status
        /// </summary>
        class PrintJobState
        {
            // signaled when the doc is done
            public ManualResetEvent CompletionEvent { get; set; }

            // indicates if an error occurred
            public bool HasError { get; set; }

            // if error, explains what happened
            public string ErrorMessage { get; set; }

            // if error, explains where it happened
            public string ErrorSource { get; set; }
        }

        /// <summary>
        /// Represents a (x1,y1) to (x2,y2) two point line
        /// </summary>
        struct LineSegment
        {
            private readonly decimal startX;
            private readonly decimal startY;
            private readonly decimal endX;
            private readonly decimal endY;
            public LineSegment(decimal x1, decimal y1, decimal x2, decimal y2)
            {
                this.startX = x1;
                this.startY = y1;
                this.endX = x2;
                this.endY = y2;
            }
            public decimal StartX
            {
                get { return startX; }
            }
            public decimal StartY
            {
                get { return startY; }
            }
            public decimal EndX
            {
                get { return endX; }
            }
            public decimal EndY
            {
                get { return endY; }
            }
        }
    }
}
