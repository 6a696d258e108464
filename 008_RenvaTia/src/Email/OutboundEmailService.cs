using System;
using Autofac;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.UI.Controls.Html;

namespace RenvaTia.Email
{
    /// <summary>
    /// Various utility methods for dealing with EmailsOutbound
    /// </summary>
    public static class OutboundEmailService
    {
        static readonly ILog log = LogManager.GetLogger(typeof(OutboundEmailService));

        /// <summary>
        /// Setup or refresh the text and HTML content for the email
        /// </summary>
        public static EmailOutboundEntity CreateOutboundEmail(OutboundEmailFactory generator, string body, string plainText) =>
            CreateOutboundEmail(generator, body, plainText, null);

        /// <summary>
        /// Setup or refresh the text and HTML content for the email
        /// </summary>
        public static EmailOutboundEntity CreateOutboundEmail(OutboundEmailFactory generator, string body, string plainText, DateTime? sendAfter)
        {
            EmailOutboundEntity email = generator.CreateOutboundEmail();
            email.DontSendBefore = sendAfter;

            if (body == null && plainText == null)
            {
                throw new ArgumentException("Both body and subject cannot both be null.");
            }

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.SaveAndRefetch(email);
                SaveContent(email, body, plainText, adapter);

                adapter.Commit();

                return email;
            }
        }
        /// <summary>
        /// Setup the contents of an email outbound entity - calling this method allows contents to be set without having to start a database connection.
        /// The parameters are taken seperately rather than from emailOutbound itself, because its likely the caller doesn't need to populate the parameters on emailOutbound.
        /// The email outbound entity should, however, still be part of the current running transaction.
        /// This method should usually be called in a transaction
        /// </summary>
        /// <param name="email">The email outbound entity to setup</param>
        /// <param name="body">A string containing the HTML markup</param>
        /// <param name="plainText">A string containing the plain text</param>
        /// <param name="adapter">A DataConnection2 that will be used for saving the email outbound entity </param>
        public static void SaveContent(EmailOutboundEntity email, string body, string plainText, DataConnection2 adapter)
        {
            // Release all old resources
            if (email.PlainPartResourceID > 0)
            {
                ImageStore.DeleteReference(email.PlainPartResourceID);
            }
            if (email.HtmlPartResourceID.HasValue)
            {
                ImageStore.DeleteReference(email.HtmlPartResourceID.Value);
            }
            
            // See if they want to use the HTML as the plain text
            if (plainText == null)
            {
                plainText = HtmlUtility.SanitizeHtml(body);
            }
            
            // Save the plain text to a resource
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IPdfDocumentGenerator resourceManager = scope.Resolve<IPdfDocumentGenerator>();
                email.PlainPartResourceID = resourceManager.CreateDocument(plainText, email.EmailOutboundID, false).ReferenceID;
            }
            
            if (body != null)
            {
                FixImageReferences(email, body);
            }
            
            adapter.SaveAndRefetch(email);
        }

        /// <summary>
        /// Fix all image references so they have an email cid resource and are absolute
        /// </summary>
        private static void FixImageReferences(EmailOutboundEntity email, string htmlIn)
        {
            HtmlTemplateProcessor processor = new HtmlTemplateProcessor();
            processor.ProcessLocalResources = true;
            processor.ProcessOnlineResources = false;

            htmlIn = processor.ProcessResources(htmlIn, (imageNode, imageUri, newValue) =>
            {
                try
                {
                    PackageResource resource = ImageStore.Create(imageUri.LocalPath, email.EmailOutboundID, false);
                    imageNode.Value = resource.Filename;

                    imageNode.OwnerNode.Attributes.Append("cid", newValue);
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error setting HTML part: {0}", imageUri), ex);
                }
            });
            
            email.HtmlPartResourceID = ImageStore.CreateResourceFromString(htmlIn, email.EmailOutboundID, false).ReferenceID;
        }
    }
}
