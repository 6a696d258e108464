using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// The email settings of a template for one store (or its default ones): the account it sends through, the recipients and the subject
    /// </summary>
    public class StoreEmailPanel : UserControl
    {
        readonly ComboBox accountCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "AccountName", ValueMember = "EmailAccountID" };
        readonly TextBox toBox = new TextBox(), ccBox = new TextBox(), bccBox = new TextBox(), subjectBox = new TextBox();
        TemplateStoreSettingsEntity settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreEmailPanel()
        {
            Size = new Size(400, 150);
            AddLine("Account:", 0, accountCombo);
            AddLine("To:", 27, toBox);
            AddLine("Cc:", 54, ccBox);
            AddLine("Bcc:", 81, bccBox);
            AddLine("Subject:", 108, subjectBox);
        }

        void AddLine(string caption, int top, Control box)
        {
            box.Location = new Point(70, top);
            box.Size = new Size(Width - 70, 21);
            box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(new Label { Text = caption, Location = new Point(0, top + 3), AutoSize = true });
            Controls.Add(box);
        }

        /// <summary>
        /// Shows the template's settings for the store (null: its default settings)
        /// </summary>
        public void Initialize(TemplateEntity template, long? storeID)
        {
            settings = TemplateUtilities.GetOrCreateStoreSettings(template, storeID);

            accountCombo.DataSource = EmailAccountManager.EmailAccounts;
            accountCombo.SelectedValue = settings.EmailAccountID;
            toBox.Text = settings.EmailTo;
            ccBox.Text = settings.EmailCc;
            bccBox.Text = settings.EmailBcc;
            subjectBox.Text = settings.EmailSubject;
        }

        /// <summary>
        /// Writes what was entered to the settings; an account must be chosen
        /// </summary>
        public bool ValidateAndSaveChanges()
        {
            if (!(accountCombo.SelectedValue is long accountID))
            {
                MessageHelper.ShowInformation(this, "Please select the email account the template is sent through.");
                return false;
            }

            settings.EmailAccountID = accountID;
            settings.EmailTo = toBox.Text.Trim();
            settings.EmailCc = ccBox.Text.Trim();
            settings.EmailBcc = bccBox.Text.Trim();
            settings.EmailSubject = subjectBox.Text.Trim();

            return true;
        }
    }
}
