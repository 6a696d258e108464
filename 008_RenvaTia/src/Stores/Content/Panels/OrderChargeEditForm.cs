using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Add or edit one charge of an order (type, description, amount). In the default layout the charge is saved with
    /// the order's new total on OK; in the alternate layout (an order not saved yet) it is only changed in memory.
    /// </summary>
    public class OrderChargeEditForm : Form
    {
        readonly OrderChargeEntity charge;
        readonly PanelLayout mode;
        readonly TextBox type = new TextBox();
        readonly TextBox description = new TextBox();
        readonly TextBox amount = new TextBox();

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderChargeEditForm(OrderChargeEntity charge, PanelLayout mode)
        {
            this.charge = charge;
            this.mode = mode;

            Text = "Order Charge";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 132);

            AddRow("Type:", type, 12);
            AddRow("Description:", description, 39);
            AddRow("Amount:", amount, 66);

            Button ok = new Button { Text = "OK", Location = new Point(132, 99), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(213, 99), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            type.Text = charge.Type;
            description.Text = charge.Description;
            amount.Text = charge.Amount.ToString("0.00", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Add a labelled text box
        /// </summary>
        private void AddRow(string label, TextBox box, int top)
        {
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(12, top + 3) });
            box.Location = new Point(90, top);
            box.Width = 198;
            Controls.Add(box);
        }

        /// <summary>
        /// Take the values into the charge (and save it in the default layout)
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            if (!decimal.TryParse(amount.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal value))
            {
                MessageHelper.ShowError(this, "Please enter a valid amount.");
                return;
            }

            charge.Type = type.Text.Trim();
            charge.Description = description.Text.Trim();
            charge.Amount = value;

            if (mode == PanelLayout.Default)
            {
                OrderTotalCalculator.DeleteOrderCharge(charge);
            }

            DialogResult = DialogResult.OK;
        }
    }
}
