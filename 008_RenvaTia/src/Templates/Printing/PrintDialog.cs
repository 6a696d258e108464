/*
 * Loads one saved print result by ID and shows it read-only. A label gives its template, time,
 * printer, paper source and copies, and a text box holds the printed content. The data is fetched
 * synchronously in the constructor, and the connection is disposed before any control is built.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Shows a saved print result: what was printed (template, date, printer, paper, copies) and the printed content
    /// </summary>
    public class PrintDialog : Form
    {
        /// <summary>
        /// Constructor: reads the print result with the given ID
        /// </summary>
        public PrintDialog(long printResultID)
        {
            PrintResultEntity result = new PrintResultEntity(printResultID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(result);
            }

            Text = result.TemplateName;
            ClientSize = new Size(560, 440);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            // PrintDate is converted with ToLocalTime and formatted with "g", the current
            // culture's short date and short time.
            Label details = new Label
            {
                Location = new Point(12, 12), Size = new Size(536, 60), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Text = string.Format("Template: {0}\nPrinted: {1:g}\nPrinter: {2} ({3})\nCopies: {4}", result.TemplateName, result.PrintDate.ToLocalTime(), result.PrinterName, result.PaperSourceName, result.Copies)
            };

            // The content is read as text from ImageStore by the result's ContentResourceID, all
            // at once, while the dialog is built.
            TextBox content = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Location = new Point(12, 80), Size = new Size(536, 318),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Text = ImageStore.GetResource(result.ContentResourceID).ReadText()
            };

            // Close carries DialogResult.Cancel and is the CancelButton, so Esc also closes the
            // dialog.
            Button close = new Button { Text = "Close", Location = new Point(473, 407), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            CancelButton = close;
            Controls.AddRange(new Control[] { details, content, close });
        }
    }
}
