/*
 * Drives the customer search dialog end to end. It saves three customers, types a unique company
 * name into the dialog's only search box, clicks the accept button and reads the result list. One
 * customer matches by company and one by e-mail domain, while the third doesn't match. The search
 * text is typed in upper case, so the expected matches also show that the search ignores case.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Data
{
    /// <summary>The main window's customer search (PostgreSQL on 127.0.0.1).</summary>
    public class CustomerSelectionTests
    {
        [Fact]
        public void SearchListsTheMatchingCustomersAndHandsBackThePickedOne()
        {
            // The GUID suffix makes the search match only the rows this run saved.
            string company = "Acme-" + Guid.NewGuid().ToString("N");
            long picked;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();
                CustomerEntity first = Filled(new CustomerEntity { BillFirstName = "Ann", BillLastName = "Baker", BillCompany = company });
                CustomerEntity other = Filled(new CustomerEntity { BillFirstName = "Carl", BillLastName = "Dyer", BillCompany = "Other" });
                // Zoe matches only through her e-mail address, which contains the lower-cased
                // company name.
                CustomerEntity second = Filled(new CustomerEntity { BillFirstName = "Zoe", BillLastName = "Young", BillEmail = "zoe@" + company.ToLowerInvariant() + ".example" });
                Assert.True(adapter.SaveEntity(first) && adapter.SaveEntity(other) && adapter.SaveEntity(second));
                picked = second.CustomerID;
            }

            using (CustomerSelectionForm dlg = new CustomerSelectionForm())
            {
                dlg.Show();
                // Each Single() expects the form to have exactly one panel holding exactly one
                // text box, so a change to that layout breaks the lookup.
                dlg.Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().Single().Text = company.ToUpperInvariant();
                ((Button) dlg.AcceptButton).PerformClick();
                ListView list = dlg.Controls.OfType<ListView>().Single();

                // The list must show first and last names with Ann before Zoe, and "Carl Dyer"
                // must be left out.
                Assert.Equal(new[] { "Ann Baker", "Zoe Young" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Selecting the second row is enough for GetCustomerId to return that customer's
                // ID.
                list.Items[1].Selected = true;
                Assert.Equal(picked, dlg.GetCustomerId());
                dlg.Close();
            }
        }
    }
}
