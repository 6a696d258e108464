using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using RenvaTia.ApplicationControls;
using RenvaTia.Email;
using RenvaTia.Data;
using RenvaTia.Data.Caching;
using RenvaTia.Database.SqlSchema;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Sends e-mail using the configured templates
    /// </summary>
	public class EmailTask : ActionTask
	{
		/// <summary>
		/// Defaults to an empty template set, so no template is selected until the editor fills it
		/// in.
		/// </summary>
		string templateXml = @"<Templates><DocumentElement></DocumentElement></Templates>";

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailTask()
        {
            
        }

        /// <summary>
        /// Captions this instance.
        /// </summary>
        internal override string Caption
		{
			get { return "Send Email"; }
		}

        /// <summary>
        /// Gets/Sets XML of the template used for emailing
        /// </summary>
		internal string TemplateXml
		{
			get { return templateXml; }
			set { templateXml = value; }
		}

        /// <summary>
        /// Executes the task
        /// </summary>
		internal override void Execute(ActionContext context)
		{
			TemplateSet templateSet = TemplateSetLoader.LoadFromXml(templateXml);

			// The account comes from the template set combined with the general settings; with no
			// usable account the task records a message and sends nothing.
			EmailAccount account = templateSet.GetEmailAccount(GeneralSettings.Current);
			if (account == null)
			{
				context.Context(this, "No valid e-mail account was available.");
				return;
			}

			// Token values are built from the chosen account so that templates can refer to it.
			Messenger messenger = new Messenger(null, context.GetTemplateTokenValues(account));
			messenger.SendOrderEmails(context.OrderID, templateXml);

			// Only the first sent mail is reported back to the context, even when several were
			// sent.
			if (messenger.MailsSent.Count > 0)
			{
				context.Context(this, (string) messenger.MailsSent[0]);
			}
		}

        /// <summary>
        /// Gets the task Settings editor
        /// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new EmailTaskEditor(this);
		}

        /// <summary>
        /// Saves the task with the xmlWriter
        /// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteElementString("TemplateXml", templateXml);
		}

        /// <summary>
        /// Clones the task
        /// </summary>
		internal override ActionTask Clone()
		{
			EmailTask clone = new EmailTask();
			clone.templateXml = this.templateXml;

			return clone;
		}
	}
}
