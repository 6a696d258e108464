using System;
using System.Drawing;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content.Controls;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Editor of an order or a customer: its ship and bill addresses, saved on OK when the user may change them;
    /// an order's items, charges and total are shown beneath (the charges panel saves its own changes)
    /// </summary>
    public class ContentEditorDlg : Form
    {
        // The column layouts of the order's items and charges grids
        static readonly Guid itemsGridID = new Guid("{5B0D3A2E-7C41-4F6A-9E12-3D8B6F0C2A91}");
        static readonly Guid chargesGridID = new Guid("{A4E9C1F7-2B6D-4E83-8F5A-0C7D9B3E1F62}");

        readonly EntityBase2 entity;
        readonly AddressEditor shipAddress = new AddressEditor { Location = new Point(12, 28) };
        readonly AddressEditor billAddress = new AddressEditor { Location = new Point(324, 28) };

        /// <summary>
        /// Open the editor of the order or customer with the given ID; the permission is the one needed to save it
        /// </summary>
        public static void Edit(long entityID, PermissionType permission, IWin32Window owner)
        {
            EntityBase2 cached = OrderLoader.GetEntity(entityID);
            if (cached == null)
            {
                MessageHelper.ShowInformation(owner, "The selected item has been deleted.");
                return;
            }

            using (ContentEditorDlg dlg = new ContentEditorDlg(EntityCollectionHelper.Clone(cached), UserSession2.Security.HasPermission(permission, entityID)))
            {
                dlg.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private ContentEditorDlg(EntityBase2 entity, bool canSave)
        {
            this.entity = entity;

            Text = entity is OrderEntity ? "Order" : "Customer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            Controls.Add(new Label { Text = "Ship To", AutoSize = true, Location = new Point(12, 9) });
            Controls.Add(new Label { Text = "Bill To", AutoSize = true, Location = new Point(324, 9) });
            Controls.Add(shipAddress);
            Controls.Add(billAddress);

            shipAddress.LoadEntity(new AddressEntity(entity, "Ship"));
            billAddress.LoadEntity(new AddressEntity(entity, "Bill"));
            shipAddress.DisplayMode = billAddress.DisplayMode = canSave ? AddressDisplayMode.Normal : AddressDisplayMode.ReadOnly;

            int top = shipAddress.Bottom + 12;
            if (entity is OrderEntity order)
            {
                OrderSummaryControl summary = new OrderSummaryControl { Location = new Point(12, top), Width = 612 };
                Controls.Add(summary);
                summary.LoadPanelsDefault(itemsGridID, chargesGridID);
                summary.DisplayOrderTotal(order.OrderID);
                top = summary.Bottom + 12;
            }

            Button ok = new Button { Text = "OK", Location = new Point(468, top), Size = new Size(75, 23), Enabled = canSave };
            Button cancel = new Button { Text = "Cancel", Location = new Point(549, top), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            ClientSize = new Size(636, top + 35);
        }

        /// <summary>
        /// Take the addresses into the entity and save it
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            shipAddress.SaveToEntity();
            billAddress.SaveToEntity();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(entity);
            }

            DialogResult = DialogResult.OK;
        }
    }
}
