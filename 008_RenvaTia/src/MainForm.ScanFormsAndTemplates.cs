/*
 * Runs the main window's FedEx end-of-day close, fills the scan form and pickup menus, and prints,
 * previews, emails or saves templates. Each template action builds a job from the chosen template
 * and the keys of the current filter selection. It then wraps a ProgressDialog in a
 * BackgroundTaskRunner, subscribes handlers, starts the job and shows the runner's dialog. Job
 * events can arrive off the UI thread, so each handler first re-posts itself through Invoke or
 * BeginInvoke. The completion handlers then complete the runner, detach their subscriptions and
 * report errors. The runner, and for saves a flag, reach the handlers only through the user state
 * handed to the job.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Win32;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.ScanForms;
using RenvaTia.Shipping.SchedulePickup;
using RenvaTia.Templates;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Controls.DefaultPickListTemplate;
using RenvaTia.Templates.Emailing;
using RenvaTia.Templates.Printing;
using RenvaTia.Templates.Saving;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia
{
    public partial class MainForm : RibbonForm, IRenvaTiaWindow
    {
        /// <summary>
        /// Run the end of day close for the FedEx accounts
        /// </summary>
        private void CheckFedExAccounts(object sender, EventArgs e)
        {
            // A FedExException thrown anywhere in this block, including during any single close,
            // ends the loop and shows its message; other exception types are not caught here.
            try
            {
                // The scope owns the resolved service, so it is disposed only after every filtered
                // account has been processed.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    IFedExEndOfDayService api = lifetimeScope.Resolve<IFedExCredentialsProvider>().GetCredentialsFor(null);

                    Cursor.Current = Cursors.WaitCursor;

                    // The flag is set when any close returns a non-null result. Example: three
                    // accounts with hubs where only one close returns a result still gives the
                    // completion message.
                    bool sendWarningMessage = false;
                    // Accounts whose hub list has no HubID element are never passed to
                    // GetEndOfDayClose.
                    foreach (FedExAccountEntity account in FedExAccountCache.GetAccounts().Where(HasSmartPostHubList))
                    {
                        if (api.GetEndOfDayClose(account) != null)
                        {
                            sendWarningMessage = true;
                        }
                    }

                    if (sendWarningMessage)
                    {
                        MessageHelper.ShowInformation(this, "The FedEx end of day close was completed.");
                    }
                    else
                    {
                        MessageHelper.ShowInformation(this, "There was nothing to close for the FedEx accounts.");
                    }
                }
            }
            catch (FedExException fedexex)
            {
                MessageHelper.ShowError(this, fedexex.Message);
            }
        }

        /// <summary>
        /// Whether the FedEx account has SmartPost hubs (its hub list holds a HubID, as FedExRules reads it)
        /// </summary>
        private static bool HasSmartPostHubList(FedExAccountEntity account)
        {
            try
            {
                // Any HubID element at any depth counts. Example: a list of the form
                // <Hubs><HubID>…</HubID></Hubs> gives true, and an empty <Hubs/> gives false.
                return XElement.Parse(account.SmartPostHubList).Descendants("HubID").Any();
            }
            catch (XmlException)
            {
                // A hub list that is not well-formed XML counts as having no hubs, so that account
                // is skipped and the rest of the loop still runs.
                return false;
            }
        }

        private void ScanFormPrimaryPopup(object sender, BeforePopupEventArgs e)
        {
            // Both scan form popups share one method, so the primary and secondary ribbon menus
            // are rebuilt from the same providers each time they open.
            PopulateScanFormMenus(scanFormMenuItemPrimary, scanFormMenuPrimary);
        }

        private void ScanFormSecondaryPopup(object sender, BeforePopupEventArgs e)
        {
            PopulateScanFormMenus(scanFormMenuItemSecondary, scanFormMenuSecondary);
        }

        private void PopulateScanFormMenus(MenuItem scanFormReturnMenuItem, Menu scanFormCloseUnmanifestedMenu)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // Resolves every registered carrier scan form provider. The sequence is used only
                // inside the scope, because both builder calls finish before it is disposed.
                IEnumerable<ScanFormProviderBase> carrierSpecificScanForms = lifetimeScope.Resolve<IEnumerable<ScanFormProviderBase>>();

                ScanFormMenuBuilder.BuildScanFormMenu(scanFormReturnMenuItem, carrierSpecificScanForms);
                // The return menu item and the close-unmanifested menu get the same provider list,
                // so the two stay consistent.
                ScanFormMenuBuilder.RebuildScanFormMenu(scanFormCloseUnmanifestedMenu, carrierSpecificScanForms);
            }
        }

        /// <summary>
        /// The first schedule pickup menu is about to popup
        /// </summary>
        private void PickupPrimaryPopup(object sender, BeforePopupEventArgs e)
        {
            PopulatePickupMenu(pickupMenuItem);
        }

        /// <summary>
        /// The second schedule pickup menu is about to popup
        /// </summary>
        private void PickupSecondaryPopup(object sender, BeforePopupEventArgs e)
        {
            PopulatePickupMenu(pickupSecondaryMenuItem);
        }

        /// <summary>
        /// Populate the specified menu item with available schedule pickup options
        /// </summary>
        private void PopulatePickupMenu(MenuItem menuItem)
        {
            SchedulePickupMenu.PopulateAccountMenu(menuItem);
        }

        /// <summary>
        /// A print button in a template popup control was clicked for the given template
        /// </summary>
        private void PrintTemplateSelected(object sender, TemplateSelectedEventArgs e)
        {
            // Validation comes first. On false the method returns before the cursor changes or any
            // job is built.
            if (!PrintTemplateValidator.CanPrint(this, new TemplateEntity[] { e.GetTargetNode().GetTemplate() }))
            {
                return;
            }

            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            // The job pairs the template with the keys currently selected through
            // filterCoordinator.
            PrintJob job = PrintJob.CreateFromIds(e.GetTargetNode().GetTemplate(), filterCoordinator.GetSelection().GetKeyEnumerable());

            PrintTo(job, PrintAction.Primary);
        }

        /// <summary>
        /// A print with settings button in a template popup control was clicked for the given template
        /// </summary>
        private void PrintTemplateWithDialog(object sender, TemplateSelectedEventArgs e)
        {
            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            PrintJob job = PrintJob.CreateFromIds(e.GetTargetNode().GetTemplate(), filterCoordinator.GetSelection().GetKeyEnumerable());

            // Let them modify the settings first
            using (LabelSheetDialog dlg = new LabelSheetDialog(job.Settings))
            {
                dlg.OkButtonText = "Print";

                // The dialog was built on job.Settings. Cancelling returns without printing, and
                // only OK goes on to print this same job.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            PrintTo(job, PrintAction.Primary);
        }

        /// <summary>
        /// A preview button in a template popup control was clicked for the given template
        /// </summary>
        private void PreviewTemplatePrint(object sender, TemplateSelectedEventArgs e)
        {
            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            // Can't preview shipping labels
            if (e.GetTargetNode().GetTemplate().Type == (int)TemplateType.Thermal)
            {
                // Thermal templates are refused before a job is built, so nothing is queued for
                // preview.
                MessageHelper.ShowError(this, "Templates for Shipping Labels are previewed automatically when printing.");
                return;
            }

            PrintJob job = PrintJob.CreateFromIds(e.GetTargetNode().GetTemplate(), filterCoordinator.GetSelection().GetKeyEnumerable());

            // Secondary is the preview path in PrintTo.
            PrintTo(job, PrintAction.Secondary);
        }

        /// <summary>
        /// Performs template printing
        /// </summary>
        public void PrintTo(PrintJobBase job, PrintAction action)
        {
            ProgressDialog progressItem = new ProgressDialog(job.GetDisplayName());

            // Example: Secondary gives detail "Preview" and description "Generating Preview...",
            // while Primary gives "Print" and "Printing...".
            progressItem.SetDetail(action == PrintAction.Secondary ? "Preview" : "Print");
            progressItem.Description = string.Format("{0}...", action == PrintAction.Secondary ? "Generating Preview" : "Printing");

            BackgroundTaskRunner executor = new BackgroundTaskRunner(progressItem);

            // Handlers are attached before the job starts, so an early finish still reaches them.
            // The executor is passed to the job as state, and both handlers cast the event's state
            // back to BackgroundTaskRunner.
            if (action == PrintAction.Primary)
            {
                job.PrintFinished += OnPrintCompleted;
                job.SetPrintState(executor);
            }
            else
            {
                // The preview path listens for rendered pages and for PrintStarted. Both arrive at
                // the handlers below.
                job.PageRendered += OnPrintProgress;
                job.PrintStarted += OnPrintCompleted;
                job.ShowPreviewWithState(this, executor);
            }

            // The runner's dialog is shown over this form only after the job has been started and
            // its handlers attached.
            executor.ShowDialog(this, TimeSpan.FromSeconds(.5));
        }

        /// <summary>
        /// A page of the print job has been rendered
        /// </summary>
        private void OnPrintProgress(object sender, PrintStatusEventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without blocking the thread that
                // raised the event.
                BeginInvoke(new PrintStatusHandler(OnPrintProgress), sender, e);
                return;
            }

            ((BackgroundTaskRunner)e.GetValue()).Completed();

            // After a page is rendered, the runner is completed and the main window is disabled.
            // OnPrintCompleted re-enables it in both of its branches.
            NativeMethods.EnableWindow(Handle, false);
        }

        /// <summary>
        /// Print job has completed
        /// </summary>
        private void OnPrintCompleted(object sender, PrintCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new PrintCompletedHandler(OnPrintCompleted), sender, e);
                return;
            }

            // UserState is the BackgroundTaskRunner that PrintTo handed to the job.
            BackgroundTaskRunner progress = (BackgroundTaskRunner)e.UserState;

            // A canceled runner is not marked completed again. Either way the window is
            // re-enabled.
            if (progress.IsCanceled())
            {
                NativeMethods.EnableWindow(Handle, true);
            }
            else
            {
                progress.Completed();
                NativeMethods.EnableWindow(Handle, true);
            }

            // PrintTo subscribes again for the follow-up print below, so all three subscriptions
            // are removed first to keep them from piling up on the same job.
            PrintJob printJob = (PrintJob)sender;
            printJob.RemovePrintStatus(OnPrintProgress);
            printJob.RemoveFinished(OnPrintCompleted);
            printJob.RemoveCompleted(OnPrintCompleted);

            if (e.Error != null)
            {
                // A PrintingException is shown to the user. Any other error is logged and rethrown
                // on the UI thread.
                PrintingException pe = e.Error as PrintingException;
                if (pe != null)
                {
                    // PrintingExceptions are normal
                    PrintErrorHandler.Show(this, pe);
                }
                else
                {
                    // Unforseen exception
                    log.Error("Unforseen printing exception", e.Error);
                    throw new ApplicationException(e.Error.Message, e.Error);
                }

                // After a reported print error, DispatchRefresh is called and the method returns,
                // so no follow-up print starts.
                DispatchRefresh(OptionFlags.Secondary);
                return;
            }

            // A run whose result is Secondary was a preview. If it was not cancelled, the same job
            // is printed through the Primary path.
            if (e.Result == PrintAction.Secondary && !e.Cancelled)
            {
                PrintTo(printJob, PrintAction.Primary);
            }
        }

        /// <summary>
        /// Send the selected templates in an email
        /// </summary>
        private void EmailTemplate(object sender, TemplateSelectedEventArgs e)
        {
            TemplateEntity template = e.GetTargetNode().GetTemplate();

            // Thermal templates are refused before any account check or generation.
            if (template.Type == (int)TemplateType.Thermal)
            {
                MessageHelper.ShowError(this, "Shipping templates cannot be sent at this time.");
                return;
            }

            // With no email accounts, nothing is generated. Users holding ManageEmailAccounts are
            // offered the account manager, and others see an error. Both paths return, so the user
            // must start the email again after adding an account.
            if (EmailAccountManager.EmailAccounts.Count == 0)
            {
                if (UserSession2.GetSecurity().HasPermission(PermissionType.ManageEmailAccounts))
                {
                    if (MessageHelper.ShowQuestion(this, "To send templates you must first setup an email account.\n\nOpen the email account manager?") == DialogResult.OK)
                    {
                        using (EmailAccountsForm dlg = new EmailAccountsForm())
                        {
                            dlg.ShowDialog(this);
                        }
                    }
                }
                else
                {
                    MessageHelper.ShowError(this, "Templates cannot be sent because no email accounts have been setup.");
                }

                return;
            }

            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            // The job covers the chosen template for the keys of the current filter selection.
            TemplateEmailJob sendEmailJob = TemplateEmailJob.CreateForIds(template, filterCoordinator.GetSelection().GetKeyEnumerable());

            ProgressDialog progressItem = new ProgressDialog(sendEmailJob.GetTracker());

            progressItem.SetDetail("Email");
            progressItem.Description = "Generating template contents...";

            BackgroundTaskRunner executor = new BackgroundTaskRunner(progressItem);

            // Hook up events
            sendEmailJob.Error += OnEmailSendCompleted;
            // Error is routed to OnEmailSendCompleted, which asks for store settings, and
            // Completed to OnEmailSendProgress, which finishes the run. Both are subscribed before
            // StartGenerating.
            sendEmailJob.Completed += OnEmailSendProgress;

            sendEmailJob.StartGenerating(executor);

            executor.ShowDialog(this, TimeSpan.FromSeconds(.5));
        }

        /// <summary>
        /// Let the user choose the store settings for the email
        /// </summary>
        private void OnEmailSendCompleted(object sender, EmailRequestEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the raising thread until the store choice dialog closes, so the
                // job can read whatever that form sets on e.
                Invoke(new EmailErrorHandler(OnEmailSendCompleted), sender, e);
                return;
            }

            // The job's user state is the runner. Its dialog is closed so the store choice form
            // can be shown, owned by the runner's window.
            BackgroundTaskRunner progressItem = (BackgroundTaskRunner)((TemplateEmailJob)sender).GetUserState();
            progressItem.CloseDialog();

            using (StoreChoiceForm dlg = new StoreChoiceForm(e))
            {
                dlg.ShowDialog(progressItem.GetWindow());
            }
        }

        /// <summary>
        /// Send Email Completed
        /// </summary>
        private void OnEmailSendProgress(object sender, EmailBatchCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the completion on the UI thread without blocking the job
                // thread.
                BeginInvoke(new EmailStatusHandler(OnEmailSendProgress), sender, e);
                return;
            }

            ((BackgroundTaskRunner)e.UserState).Completed();

            TemplateEmailJob job = (TemplateEmailJob)sender;
            // Both subscriptions are removed so the job no longer calls back into this form.
            job.Completed -= OnEmailSendProgress;
            job.Error -= OnEmailSendCompleted;

            // An EmailException message is shown and processing continues to the email and skipped
            // checks below. Any other error is logged and rethrown.
            if (e.Error != null)
            {
                EmailException ee = e.Error as EmailException;
                if (ee != null)
                {
                    MessageHelper.ShowError(this, ee.Message);
                }
                else
                {
                    log.Error("Unforseen email exception", e.Error);
                    throw new InvalidOperationException(e.Error.Message, e.Error);
                }
            }

            // Example: 0 emails, not cancelled and 0 skipped shows the blank template message. 0
            // emails with 2 skipped shows nothing here, only the skipped message below.
            if (e.Emails.Count > 0)
            {
                EmailOutbox.SendEmails(e.Emails);
            }
            else if (!e.Cancelled && e.SkippedCount == 0)
            {
                MessageHelper.ShowMessage(this, TemplateUtilities.GetBlankTemplateName());
            }

            if (e.SkippedCount > 0)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // Example: SkippedCount 3 with NeedsUpgrade false gives "...To send 3 emails,
                    // go to Tools | Email Outbox → To Be Sent". NeedsUpgrade true gives "The email
                    // was sent." whatever the count.
                    string msg = scope.Resolve<SettingsProvider>().NeedsUpgrade()
                                     ? "The email was sent."
                                     : string.Format("The email was saved in your email outbox to be sent.\n\nTo send {0} emails, go to Tools | Email Outbox \u2192 To Be Sent", e.SkippedCount);

                    scope.Resolve<IMessageHelper>().ShowInformation(msg);
                }
            }
        }

        /// <summary>
        /// Open the editor where the user can compose an email from the template
        /// </summary>
        private void ComposeEmailFromTemplate(object sender, TemplateSelectedEventArgs e)
        {
            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            using (EmailComposeDialog emailEditor = new EmailComposeDialog(e.GetTargetNode().GetTemplate(), filterCoordinator.GetSelection().GetKeyEnumerable()))
            {
                emailEditor.ShowDialog(this);

                // Sent emails are read after the dialog closes, whatever its result, and before
                // the using block disposes it.
                if (emailEditor.GetSentEmails().Count > 0)
                {
                    EmailOutbox.SendEmails(emailEditor.GetSentEmails());
                }
            }
        }

        /// <summary>
        /// Save the selected templates to the given location
        /// </summary>
        private void SaveTemplateFiles(object sender, TemplateSelectedEventArgs e)
        {
            // Both save handlers delegate to RunTemplateSave, and only the shouldOpen flag
            // differs.
            RunTemplateSave(e.GetTargetNode().GetTemplate(), false);
        }

        /// <summary>
        /// Save the templates as a file and then open it
        /// </summary>
        private void SaveAndOpenTemplateFiles(object sender, TemplateSelectedEventArgs e)
        {
            RunTemplateSave(e.GetTargetNode().GetTemplate(), true);
        }

        /// <summary>
        /// Save the template to a file
        /// </summary>
        private void RunTemplateSave(TemplateEntity template, bool shouldOpen)
        {
            // Can't save shipping labels at this time
            if (template.Type == (int)TemplateType.Thermal)
            {
                MessageHelper.ShowError(this, "Shipping templates cannot be saved at this time.");
                return;
            }

            // Doing print preview soon
            Cursor.Current = Cursors.WaitCursor;

            // The job covers the chosen template for the keys of the current filter selection.
            TemplateSaveJob job = TemplateSaveJob.CreateFromKeys(template, filterCoordinator.GetSelection().GetKeyEnumerable());

            ProgressDialog progressItem = new ProgressDialog(job.Progress);

            progressItem.SetDetail("Save");
            progressItem.Description = "Generating templates...";

            BackgroundTaskRunner executor = new BackgroundTaskRunner(progressItem);

            // Hook up events
            job.SaveCompleted += OnTemplateSaveCompleted;
            // SaveFileRequested asks for a destination partway through the save, and SaveCompleted
            // finishes the run.
            job.SaveFileRequested += ShowSaveTemplateDialog;

            // The handlers read this array by index, with the runner at 0 and the open flag at 1.
            // Changing its order breaks their casts.
            job.SaveAsync(new object[] { executor, shouldOpen });

            executor.ShowDialog(this, TimeSpan.FromSeconds(.5));
        }

        /// <summary>
        /// Choose Folder or File to save to
        /// </summary>
        private void ShowSaveTemplateDialog(object sender, TemplateSaveDialogEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the saving thread until the dialog closes, so the path or Cancel
                // set on e is in place when the job continues.
                Invoke(new TemplateSavedHandler(ShowSaveTemplateDialog), sender, e);
                return;
            }

            // Element 0 of the user state array is the runner.
            BackgroundTaskRunner progressItem = (BackgroundTaskRunner)((object[])e.GetUserState())[0];

            // Hide the progress dialog
            progressItem.CloseDialog();

            // The Failure save type asks for a folder, starting at e.GetPath(). Any other type
            // asks for a single file. Dismissing either dialog sets e.Cancel.
            if (e.GetSaveType() == TemplateSaveResult.Failure)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    dlg.Description = "Select a folder to save the saved templates in.";
                    dlg.SelectedPath = e.GetPath();

                    if (dlg.ShowDialog(progressItem.GetWindow()) == DialogResult.OK)
                    {
                        e.SetFilePath(dlg.SelectedPath);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    // An empty path leaves the dialog with no starting name or folder. Example:
                    // Out\report.pdf gives FileName report.pdf, InitialDirectory Out and
                    // DefaultExt .pdf.
                    if (!String.IsNullOrEmpty(e.GetPath()))
                    {
                        dlg.FileName = Path.GetFileName(e.GetPath());
                        dlg.InitialDirectory = Path.GetDirectoryName(e.GetPath());
                    }

                    dlg.Filter = e.GetFilter();
                    dlg.DefaultExt = Path.GetExtension(e.GetPath());
                    dlg.ValidateNames = true;
                    dlg.OverwritePrompt = true;

                    if (dlg.ShowDialog(progressItem.GetWindow()) == DialogResult.OK)
                    {
                        e.SetFilePath(dlg.FileName);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Save has completed
        /// </summary>
        private void OnTemplateSaveCompleted(object sender, TemplateSaveCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new TemplateSavingHandler(OnTemplateSaveCompleted), sender, e);
                return;
            }

            // The array is the one passed to SaveAsync: the runner, then the bool for opening the
            // saved files.
            object[] data = (object[])e.UserState;

            BackgroundTaskRunner progressItem = (BackgroundTaskRunner)data[0];
            bool shouldOpen = (bool)data[1];

            // The runner is completed before any error or result is shown.
            progressItem.Completed();

            TemplateSaveJob job = (TemplateSaveJob)sender;
            job.SaveCompleted -= OnTemplateSaveCompleted;
            job.SaveFileRequested -= ShowSaveTemplateDialog;

            // A SaveException message is shown. Any other error is logged and rethrown. Both paths
            // return before any file is opened.
            if (e.Error != null)
            {
                SaveException se = e.Error as SaveException;
                if (se != null)
                {
                    MessageHelper.ShowError(this, se.Message);
                }
                else
                {
                    log.Error("Unforseen save exception", e.Error);
                    throw new ApplicationException(e.Error.Message, e.Error);
                }

                return;
            }

            // An uncancelled save that produced no files shows the blank template message. A
            // cancelled save with no files ends silently, because the open loop has nothing to
            // iterate.
            if (!e.Cancelled && e.GetSavedFiles().Count == 0)
            {
                MessageHelper.ShowMessage(this, TemplateUtilities.GetBlankTemplateName());
                return;
            }

            // Opening can happen when saving a template as an image
            if (shouldOpen)
            {
                // Example: 14 saved files opens the first 10 and then reports "Although 10 have
                // been opened, 14 were saved."
                const int MaxToOpen = 10;

                try
                {
                    foreach (string filePath in e.GetSavedFiles().Take(MaxToOpen))
                    {
                        // Process.Start opens each file with its associated application. Because
                        // the catch sits outside the loop, the first Win32Exception stops the
                        // remaining files. The 500 ms sleep blocks the UI thread for up to 5
                        // seconds across 10 files.
                        Process.Start(filePath);
                        Thread.Sleep(500);
                    }

                    if (e.GetSavedFiles().Count > MaxToOpen)
                    {
                        MessageHelper.ShowInformation(this, string.Concat("Although ", MaxToOpen, " have been opened, ", e.GetSavedFiles().Count, " were saved."));
                    }
                }
                catch (Win32Exception ex)
                {
                    MessageHelper.ShowError(this, "RenvaTia can not open the saved report\n\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Load the default pick list templates for the selected keys
        /// </summary>
        private void LoadDefaultPickListTemplates(object sender, EventArgs e)
        {
            // Keys are read from the current filter selection before the scope opens.
            IEnumerable<long> selectedKeys = filterCoordinator.GetSelection().GetKeyEnumerable();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                scope.Resolve<IPickListTemplateSelector>().SetSelectedTemplates(selectedKeys);
            }
        }

        private void PrintTemplatesPopup(object sender, BeforePopupEventArgs e)
        {
            // Each popup handler passes TemplateFolderMenus the popup and the handler its template
            // items should call.
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, PrintTemplateSelected);
        }

        private void PrintTemplatesWithDialogPopup(object sender, BeforePopupEventArgs e)
        {
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, PrintTemplateWithDialog);
        }

        private void PreviewTemplatesPopup(object sender, BeforePopupEventArgs e)
        {
            // Opening the preview popup also records a telemetry event each time.
            TelemetryReporter.TrackEvent("Template Preview", string.Empty);
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, PreviewTemplatePrint);
        }

        private void EmailTemplatesPopup(object sender, BeforePopupEventArgs e)
        {
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, EmailTemplate);
        }
    }
}
