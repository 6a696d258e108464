/*
 * Lets the user search customers and pick one, building its whole UI in code. A search trims the
 * text and runs an OR of LIKE matches over billing first name, last name, company and email. It
 * fetches at most MaxRows customers sorted by last name and fills the list, keeping each
 * customer's ID in the item's Tag. OK is enabled only while exactly one row is selected. The
 * caller shows the form as a dialog and, on OK, reads GetCustomerId, which reads that Tag back and
 * throws if nothing is selected.
 */
using System;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// Pick a customer (the main window's customer search): customers whose billing name, company or email
    /// holds the search text; OK takes the selected one
    /// </summary>
    public class CustomerSelectionForm : Form
    {
        // The most customers a search lists
        const int MaxRows = 500;

        readonly TextBox searchBox = new TextBox();
        protected readonly ListView customerList = new ListView();
        readonly Button okButton = new Button();

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerSelectionForm()
        {
            Text = "Select Customer";
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;

            Button searchButton = new Button { Text = "Search", Dock = DockStyle.Right };
            // Four pixels taller than the text box so the docked box and button fit with a small
            // margin.
            Panel searchPanel = new Panel { Dock = DockStyle.Top, Height = searchBox.Height + 4 };
            searchBox.Dock = DockStyle.Fill;
            searchPanel.Controls.Add(searchBox);
            searchPanel.Controls.Add(searchButton);

            customerList.Dock = DockStyle.Fill;
            customerList.View = View.Details;
            customerList.FullRowSelect = true;
            customerList.MultiSelect = false;
            customerList.HideSelection = false;
            customerList.Columns.Add("Name", 180);
            customerList.Columns.Add("Company", 150);
            customerList.Columns.Add("Email", 180);
            customerList.Columns.Add("City", 100);

            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Enabled = false;
            okButton.Dock = DockStyle.Bottom;
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };

            // WinForms docks controls in reverse order of addition, so the panel and buttons claim
            // their edges first and the Fill list takes the space that is left.
            Controls.Add(customerList);
            Controls.Add(searchPanel);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            // Enter runs a search rather than confirming a choice; only the OK button or a
            // double-click accepts.
            AcceptButton = searchButton;
            CancelButton = cancelButton;

            searchButton.Click += (sender, e) => Search(searchBox.Text);
            customerList.SelectedIndexChanged += (sender, e) => okButton.Enabled = customerList.SelectedItems.Count == 1;
            // Only sets DialogResult when OK is enabled, so double-clicking closes the dialog only
            // when exactly one row is selected.
            customerList.DoubleClick += (sender, e) => { if (okButton.Enabled) { DialogResult = DialogResult.OK; } };
        }

        /// <summary>
        /// The ID of the selected customer
        /// </summary>
        public long GetCustomerId() => (long) customerList.SelectedItems[0].Tag;

        /// <summary>
        /// List the customers matching the text
        /// </summary>
        private void Search(string text)
        {
            // Matches the text anywhere in a field. Empty input gives "%%", which matches any
            // non-null value, and any % or _ the user types also acts as a wildcard.
            string pattern = "%" + text.Trim() + "%";

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldLikePredicate(CustomerFields.BillFirstName, null, pattern));
            // The first Add followed by AddWithOr gives first OR last OR company OR email, so a
            // match in any one field is enough.
            bucket.PredicateExpression.AddWithOr(new FieldLikePredicate(CustomerFields.BillLastName, null, pattern));
            bucket.PredicateExpression.AddWithOr(new FieldLikePredicate(CustomerFields.BillCompany, null, pattern));
            bucket.PredicateExpression.AddWithOr(new FieldLikePredicate(CustomerFields.BillEmail, null, pattern));

            EntityCollection<CustomerEntity> customers = new EntityCollection<CustomerEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                // MaxRows is applied after sorting, so only the first 500 customers in last-name
                // order are listed.
                adapter.FetchEntityCollection(customers, bucket, MaxRows, new SortExpression(CustomerFields.BillLastName | SortOperator.Ascending));
            }

            customerList.BeginUpdate();
            customerList.Items.Clear();

            foreach (CustomerEntity customer in customers)
            {
                // Joining with a space and trimming keeps a name with a missing part clean; for
                // example, "" and "Smith" give "Smith".
                customerList.Items.Add(new ListViewItem(new[]
                {
                    (customer.BillFirstName + " " + customer.BillLastName).Trim(),
                    customer.BillCompany,
                    customer.BillEmail,
                    customer.BillCity
                }) { Tag = customer.CustomerID });
            }

            customerList.EndUpdate();
            // Clearing the items drops the old selection, so OK is disabled until a new row is
            // chosen.
            okButton.Enabled = false;
        }
    }
}
