/*
 * A fixed dialog that collects a row and a column count and turns them into the markup of a
 * bordered table. Its OK and Cancel buttons close it with the matching DialogResult. After OK, the
 * caller reads TableHtml.
 */
using System.Text;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls.Html.Tables
{
    /// <summary>
    /// Asks for the rows and columns of a table to insert; TableHtml is the markup of that table with empty cells.
    /// </summary>
    public class InsertTableDialog : Form
    {
        /// <summary>
        /// Both counts range from 1 to 100, so the table has at least one cell and at most 10,000.
        /// </summary>
        private readonly NumericUpDown rows = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 2, Left = 90, Top = 12, Width = 60 };
        private readonly NumericUpDown columns = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 2, Left = 90, Top = 40, Width = 60 };

        public InsertTableDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(250, 110);

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 80, Top = 76 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 164, Top = 76 };
            Controls.AddRange(new Control[] { new Label { Text = "Rows:", Left = 12, Top = 14 }, rows, new Label { Text = "Columns:", Left = 12, Top = 42 }, columns, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string TableHtml
        {
            get
            {
                // Built fresh on each read from the current counts. For example, 2 rows and 3
                // columns give two tr elements, each with three td elements holding a non-breaking
                // space, inside the table element.
                StringBuilder html = new StringBuilder("<table border=\"1\">");
                for (int row = 0; row < rows.Value; row++)
                {
                    html.Append("<tr>");
                    for (int column = 0; column < columns.Value; column++)
                    {
                        html.Append("<td>&nbsp;</td>");
                    }
                    html.Append("</tr>");
                }
                return html.Append("</table>").ToString();
            }
        }
    }
}
