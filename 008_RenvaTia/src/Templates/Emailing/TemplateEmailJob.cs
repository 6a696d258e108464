using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Threading;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Templates.Processing;
using RenvaTia.UI.Controls.Html;
using RenvaTia.Users.Security;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Class for executing the template in a background thread aysnchronously
    /// </summary>
    public class TemplateEmailJob
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(TemplateEmailJob));

        TemplateEntity template;
        List<long> keys;
        IList<ProcessingTemplate> inputOutputs;

        ProgressTracker itemProgress = new ProgressTracker();
        StoreResolver storeResolver = new StoreResolver();

        object userStateDuringSend;

        List<EmailOutboundEntity> emails = new List<EmailOutboundEntity>();
        int suppressedEmails = 0;

        /// <summary>
        /// Raised when the email account could not be determined and a handler may provide one
        /// </summary>
        public event EmailErrorHandler Error;

        /// <summary>
        /// Raised for the items of each email before it is saved
        /// </summary>
        public event EmailSendHandler ItemProgress;

        /// <summary>
        /// Event raised when the bulk process has completed
        /// </summary>
        public event EmailStatusHandler Completed;

        /// <summary>
        /// Constructor
        /// </summary>
        private TemplateEmailJob()
        {
            storeResolver.AddSelectionHandler(new EmailErrorHandler(OnStoreResolverSelection));
        }

        /// <summary>
        /// Create the job for sending emails from the given template and entities keys
        /// </summary>
        public static TemplateEmailJob CreateForIds(TemplateEntity template, IEnumerable<long> keys)
        {
            if (template.Type == (int) TemplateType.Thermal)
            {
                throw new EmailException("Emails cannot be generated from this type of template.", ErrorCodes.CloseEditor);
            }

            return new TemplateEmailJob()
            {
                template = template,
                keys = keys.ToList()
            };
        }

        /// <summary>
        /// Create the job for sending emails from the given template and processing items
        /// </summary>
        public static TemplateEmailJob CreateForItems(TemplateEntity template, IList<ProcessingTemplate> inputOutputs)
        {
            if (template.Type == (int) TemplateType.Thermal)
            {
                throw new EmailException("Emails cannot be generated from this type of template.", ErrorCodes.CloseEditor);
            }

            return new TemplateEmailJob()
            {
                template = template,
                inputOutputs = inputOutputs.ToList()
            };
        }

        /// <summary>
        /// Access to the raw progress tracker for more complex feedback and cancellation
        /// </summary>
        public ProgressTracker GetTracker()
        {
            return itemProgress;
        }

        /// <summary>
        /// The user state passed in when the asynchronous generation was started
        /// </summary>
        public object GetUserState()
        {
            return userStateDuringSend;
        }

        /// <summary>
        /// Generates the email messages
        /// </summary>
        public List<EmailOutboundEntity> GenerateEmails()
        {
            try
            {
                // Clear the list of generated emails each time
                this.emails = new List<EmailOutboundEntity>();
                ProcessEmails();
                return emails;
            }
            catch (TemplateCancelException)
            {
                throw new InvalidOperationException("The process cannot be canceled using this method.");
            }
            catch (TemplateException ex)
            {
                throw new EmailException("Email could not be generated because, " + ex.Message, ex, ErrorCodes.CloseEditor);
            }
        }

        /// <summary>
        /// Generate the emails on a background thread
        /// </summary>
        public void StartGenerating(object state)
        {
            itemProgress.GetItems().Clear();

            userStateDuringSend = state;
            ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(OnSendAsync), "Sending Email"));
        }

        /// <summary>
        /// OnSendAsync
        /// </summary>
        void OnSendAsync(object state)
        {
            EmailBatchCompletedEventArgs eventArgs;

            try
            {
                bool wasCompleted = ProcessEmails();

                eventArgs = new EmailBatchCompletedEventArgs(emails, suppressedEmails, null, !wasCompleted, userStateDuringSend);
            }
            catch (TemplateCancelException)
            {
                eventArgs = new EmailBatchCompletedEventArgs(emails, suppressedEmails, null, true, userStateDuringSend);
            }
            catch (TemplateException ex)
            {
                string message = "Emails could not be generated because, " + ex.Message;
                eventArgs = new EmailBatchCompletedEventArgs(emails, suppressedEmails, new EmailException(message, ex, ErrorCodes.CloseEditor), false, userStateDuringSend);
            }
            catch (Exception ex)
            {
                eventArgs = new EmailBatchCompletedEventArgs(emails, suppressedEmails, ex, false, userStateDuringSend);
            }

            if (Completed != null)
            {
                Completed(this, eventArgs);
            }

            userStateDuringSend = null;
        }

        /// <summary>
        /// Prepares/Saves the emails for the template items
        /// </summary>
        [ActionTiming]
        private bool ProcessEmails()
        {
            NamedLock overall = new NamedLock("Email");
            itemProgress.GetItems().Add(overall);

            if (inputOutputs == null)
            {
                inputOutputs = TemplateItemFactory.CreateItems(template, keys, overall);
            }

            NamedLock preparer = new NamedLock("Prepare");
            itemProgress.GetItems().Add(preparer);

            preparer.Start();

            HtmlView htmlComponent = null;
            bool isHtmlTemplate = (TemplateUtilities.GetOutputFormat(template) == TemplateOutputFormat.Html);
            if (isHtmlTemplate)
            {
                // create the component
                htmlComponent = HtmlRendererFactory.Create(null);
            }

            try
            {
                preparer.SetStatusMessage("Processing...");

                LabelSheetCursor cursor = LabelSheetCursor.Create(template);

                // loop through the document "pages"
                while (cursor.TotalItems < inputOutputs.Count && !itemProgress.IsCancelled())
                {
                    int startPage = cursor.TotalItems;
                    string htmlText = null;
                    string content = null;
                    int endPage;

                    if (isHtmlTemplate && htmlComponent != null)
                    {
                        // load a range into the component
                        htmlComponent.SetHtml(ItemBuilder.Build(inputOutputs, TemplateProcessingStage.Completed, cursor));

                        // make sure the document is finished loading
                        htmlComponent.WaitForDocument(TimeSpan.FromSeconds(5));

                        HtmlZoomFitter.FitDocumentZoom(htmlComponent);
                        HtmlUtility.ApplyImageSizes(htmlComponent);

                        // capture the output text
                        try
                        {
                            htmlText = htmlComponent.GetHtml();

                            // get the final ending position
                            endPage = cursor.TotalItems;
                        }
                        catch (InvalidCastException ex)
                        {
                            throw new TemplateException("The output document could not be generated.", ex);
                        }
                    }
                    else
                    {
                        // capture the output text directly
                        content = inputOutputs[cursor.TotalItems++].ReadResult();

                        endPage = startPage + 1;
                    }

                    // create this output page
                    List<ProcessingTemplate> outputPage = inputOutputs.Skip(startPage).Take(endPage - startPage).ToList();
                    if (SaveEmailFromPage(outputPage, htmlText, content))
                    {
                        // increment the progress
                        preparer.SetPercentComplete(100 * cursor.TotalItems / inputOutputs.Count);
                    }
                    else
                    {
                        // output element was canceled
                        itemProgress.Cancel();
                    }
                }
            }
            catch (Exception ex)
            {
                preparer.Fail(ex);
                throw;
            }
            finally
            {
                if (htmlComponent != null)
                {
                    htmlComponent.BeginInvoke(new MethodInvoker(htmlComponent.Dispose));
                }
            }

            preparer.Complete();

            return preparer.GetState() != ItemStatus.Canceled;
        }

        /// <summary>
        /// Create the outbound email from the given paging information and content
        /// </summary>
        private bool SaveEmailFromPage(List<ProcessingTemplate> pageTemplateInputOuputs, string htmlText, string content)
        {
            long? accountID = storeResolver.ResolveStoreId(template, pageTemplateInputOuputs);

            if (!accountID.HasValue)
            {
                return false;
            }

            TemplateEmailOutbound request = new TemplateEmailOutbound(template, pageTemplateInputOuputs, accountID.Value);

            // The send time for the email, if there is one to be changed
            DateTime? sendTime = null;

            // Raise pre-validation event
            if (ItemProgress != null)
            {
                ProcessingItemsEventArgs validationArgs = new ProcessingItemsEventArgs(pageTemplateInputOuputs.Select(ip => ip.XPathSource.GetTemplateContext()).ToList());

                ItemProgress(this, validationArgs);

                sendTime = validationArgs.GetScheduledTime();

                if (sendTime.HasValue)
                {
                    // Log the change
                    log.InfoFormat("Send Time for email was changed to {0}", sendTime);
                }
            }

            try
            {
                EmailOutboundEntity email = OutboundEmailService.CreateOutboundEmail(request, htmlText, content, sendTime);
                emails.Add(email);
            }
            catch (PermissionException)
            {
                suppressedEmails++;
            }

            return true;
        }

        /// <summary>
        /// Called when the email account to use could not be determined
        /// </summary>
        private void OnStoreResolverSelection(object sender, EmailRequestEventArgs e)
        {
            if (Error != null)
            {
                Error(this, e);
                return;
            }

            if (e.GetCustomer() != null)
            {
                throw new EmailException("No email account could be determined for the customer.", ErrorCodes.AccountNotFound);
            }

            throw new EmailException("No email account could be determined for the store.", ErrorCodes.AccountNotFound);
        }
    }
}
