/*
 * Edits one OnTrac account entity in a modal dialog. Loading copies the account number, decrypted
 * password, description and address into the controls. OK writes them back into the same entity
 * and saves it through OnTracAccountRepository. The password is encrypted and decrypted with the
 * account number string as the key, so both steps depend on that number. An OnTracException keeps
 * the dialog open and shows the error, while a concurrency failure closes it with Abort.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.Shipping.Carriers.OnTrac.Net.Authentication;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
	public partial class OnTracAccountEditForm : Form
	{
		// The OnTrac account
		public OnTracAccountEditForm(OnTracAccountEntity account)
		{
            this.InitializeComponent();
			this.account = account;
		}

		// Load
		private void OnFormLoad(object sender, EventArgs e)
		{
			accountNumber.Text = account.AccountNumber.ToString();
			password.Text = PasswordEncryptor.Decrypt(account.Password, account.AccountNumber.ToString());

			// Set the description of the account
			if (account.Description != OnTracAccountRepository.GetAccountDisplayName(account))
            {
                // A description equal to the generated display name is kept out of the box, so it
                // appears only as the placeholder and is regenerated on OK if the box is still
                // empty.
                this.description.Text = account.Description;
			}

			// Show what the auto-assigned default description would be instead
            this.description.SetPlaceholderText(OnTracAccountRepository.GetAccountDisplayName(account));

            AddressEntity address = new AddressEntity((IEntity2) account, "");

            this.addressEditor.LoadEntity(address);
		}

		// Country changed
		private void OnCountryChanged(object sender, EventArgs e)
		{
			this.addressEditor.SaveToEntity();
			this.description.SetPlaceholderText(OnTracAccountRepository.GetAccountDisplayName(account));
		}

		// Ok was clicked
		private void OnOk(object sender, EventArgs e)
		{
			try
			{
                // Credentials go to OnTracAuthenticator only when the trimmed entry differs from
                // the stored password, so saving an unchanged password skips that call.
                if (PasswordEncryptor.Decrypt(account.Password, account.AccountNumber.ToString()) != password.Text.Trim())
				{
                    Cursor.Current = Cursors.WaitCursor;

                    OnTracAuthenticator proxy = new OnTracAuthenticator(account.AccountNumber, password.Text.Trim());
					proxy.IsTestMode();
				}

				account.Password = PasswordEncryptor.Encrypt(password.Text.Trim(), account.AccountNumber.ToString());

                if (this.description.Text.Trim().Length > 0)
				{
                    account.Description = this.description.Text.Trim();
				}
				else
				{
					// Auto generate the description key
					account.Description = OnTracAccountRepository.GetAccountDisplayName(account);
				}

				this.addressEditor.SaveToEntity();

                OnTracAccountRepository.SaveAccount(account);

				DialogResult = DialogResult.OK;
			}
            catch (OnTracException ex)
			{
                MessageHelper.ShowError(this, ex.Message);
			}
			catch (ORMConcurrencyException)
			{
                MessageHelper.ShowError(this, "blahb");
				DialogResult = DialogResult.Abort;
			}
		}
	}
}
