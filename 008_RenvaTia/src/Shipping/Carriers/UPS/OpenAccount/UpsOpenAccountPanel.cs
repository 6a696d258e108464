/*
 * A Windows Forms user control that hosts an address entry control and fills the pickup address of
 * an OpenAccountRequest from it. ApplyAccountToRequest creates any missing PickupAddress and Phone
 * objects, checks the address control, moves the entered data through a new AddressEntity onto the
 * account, rejects non-US country codes, then copies fields from the account and that entity into
 * the request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Controls;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;
using Selteza.Shared.Business;
namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// User interface control for entering the pickup address of a new UPS account
    /// </summary>
    public class UpsOpenAccountPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelTitle;
        /// <summary>
        /// InitializeComponent sets both Selection and DefaultSelection of this control to the same
        /// nine ValidationFlags.
        /// </summary>
        private StoreSelector addressControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOpenAccountPanel()
        {
            // Must run before ApplyAccountToRequest, because it creates addressControl.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the entered address to the account and to the pickup address of the request
        /// </summary>
        public void ApplyAccountToRequest(OpenAccountRequest request, UpsAccountEntity account)
        {
            // Existing objects are kept, so request fields not assigned below keep their values.
            if (request.PickupAddress == null)
            {
                request.PickupAddress = new PickupAddressType();
            }

            if (request.PickupAddress.Phone == null)
            {
                request.PickupAddress.Phone = new PhoneType(); 
            }
            // Validate the address
            if (!this.addressControl.HasSelection())
            {
                // The request already holds the PickupAddress and Phone objects created above when
                // this is thrown.
                throw new UpsOpenAccountException("The data entered is invalid.", OpenAccountErrorReason.InvalidAddress);
            }

            // Save the entered address to the person
            AddressEntity person = new AddressEntity();
            this.addressControl.ClearFilter(person);

            // Now get the adapter to save it to the ups account
            AddressEntity.Copy(person, new AddressEntity(account, ""));
            
            // We only support US accounts
            if (account.CountryCode != "US")
            {
                // Thrown after the copy, so by then the account already holds the non-US address;
                // unlike the earlier throw, no error reason is passed.
                throw new UpsOpenAccountException("RenvaTia can only process United State addresses.");
            }

            request.PickupAddress.City = account.City;
            request.PickupAddress.CompanyName = account.Company;
            // ContactName and StreetAddress come from the entity, while every other field is read
            // from the account.
            request.PickupAddress.ContactName = person.FullName;
            request.PickupAddress.CountryCode = account.CountryCode;
            request.PickupAddress.EmailAddress = account.Email;
            request.PickupAddress.Phone.Number = account.Phone;
            request.PickupAddress.PostalCode = account.PostalCode;
            request.PickupAddress.StateProvinceCode = account.StateProvCode;
            // Only "\r\n" pairs are replaced, so "12 Main St\r\nSuite 4" becomes "12 Main St Suite
            // 4", but a lone "\n" stays.
            request.PickupAddress.StreetAddress = person.FullStreet1.Replace("\r\n", " ");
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
        /// Builds the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.addressControl = new StoreSelector();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new Point(3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(93, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "";
            // 
            // addressControl
            // 
            this.addressControl.Selection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Email | ValidationFlags.Phone;
            this.addressControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.addressControl.Location = new Point(6, 14);
            this.addressControl.Name = "addressControl";
            this.addressControl.DefaultSelection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Email | ValidationFlags.Phone;
            this.addressControl.Size = new Size(355, 357);
            this.addressControl.TabIndex = 1;
            // 
            // UpsOpenAccountPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addressControl);
            this.Controls.Add(this.labelTitle);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UpsOpenAccountPanel";
            this.Size = new Size(369, 375);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
