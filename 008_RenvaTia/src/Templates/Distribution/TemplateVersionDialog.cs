using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;

namespace RenvaTia.Templates.Distribution
{
    /// <summary>
    /// Dialog that allows a user to confirm the default templates to install, as well as modify the maximum that can be upgraded.
    /// </summary>
    public partial class TemplateVersionDialog : Form
    {
        // Key to save the selected version under
        string versionKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateVersionDialog()
        {
            versionKey = "EmbeddedTemplateVersion";

            InitializeComponent();
        }

        /// <summary>
        /// Called when the dialog is loaded.
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            iTextVersion.Text = DatabaseMaintenance.GetSystemData().TemplateVersion;
            iTextMaxVersion.Text = AppContextAccessor.Current.GetString(versionKey, "5.23.0.4");
        }

        /// <summary>
        /// The maximum version that can be upgraded
        /// </summary>
        public Version GetTemplateVersion()
        {
            return new Version(iTextMaxVersion.Text);
        }

        /// <summary>
        /// The version of the templates in the database
        /// </summary>
        public Version GetDatabaseVersion()
        {
            return new Version(iTextVersion.Text);
        }

        /// <summary>
        /// Makes sure the strings always have at least four version parts.
        /// </summary>
        private void NormalizeVersion(TextBox textBox)
        {
            for (int missingDigits = Math.Max(0, 3 - textBox.Text.ToCharArray().Count(c => c == '.')); missingDigits > 0; missingDigits--)
            {
                textBox.Text += ".0";
            }
        }

        void OnOK(object sender, EventArgs e)
        {
            try
            {
                // Do some parse validation
                new Version(iTextVersion.Text);
                new Version(iTextMaxVersion.Text);

                AppContextAccessor.Current.SetValue(versionKey, iTextMaxVersion.Text);

                NormalizeVersion(iTextVersion);
                NormalizeVersion(iTextMaxVersion);

                DialogResult = DialogResult.OK;
            }
            catch (FormatException)
            {
                MessageHelper.ShowError(this, "Versions must be in valid format.");
            }
        }
    }
}
