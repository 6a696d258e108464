/*
 * Loads a TemplateEntity into a page wizard, lets the user edit it and writes the edited values
 * back into the same entity. LoadTemplate must be called first, because every handler reads or
 * writes the template field. UpdateConfiguredPages picks the pages for the current template type
 * and parks the unused ones in a hidden navigator. Leaving a page runs that page's save step, and
 * TrySaveToTemplate runs every save step in order and stops at the first failure. Email settings
 * appear either as one embedded panel or as a per-store grid, depending on how many stores exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Saving;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Editor for the settings of a template
    /// </summary>
    public partial class TemplateEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Assigned only by LoadTemplate and edited in place by the save steps and by
        /// OnInputChanged; it stays null until LoadTemplate runs.
        /// </summary>
        private TemplateEntity template;

        /// <summary>
        /// Holds every page the designer placed in the wizard, in designer order.
        /// UpdateConfiguredPages needs it to reach pages that are currently moved out to
        /// hiddenPages.
        /// </summary>
        private readonly List<PagePanel> fullLayout = new List<PagePanel>();

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateEditor()
        {
            InitializeComponent();
            // Fills the input context list from the enum, so SelectedValue on that combo is a
            // TemplateInputContext value.
            EnumDescriptions.BindComboBox<TemplateInputContext>(comboInputContext);

            InitializeOutputFormatCombo();
            InitializeEncodingCombo();
            // Must run after InitializeComponent and before the first UpdateConfiguredPages call,
            // so that all six designer pages are still in wizardControl when they are captured.
            fullLayout.AddRange(wizardControl.Pages.Cast<PagePanel>());
        }

        /// <summary>
        /// Initialize the bindings for the output format list
        /// </summary>
        private void InitializeOutputFormatCombo()
        {
            // These name properties of DropDownItem, so SelectedValue returns the
            // TemplateOutputFormat that SaveInputSettings casts to int.
            comboOutputFormat.DisplayMember = "Text";
            comboOutputFormat.ValueMember = "Value";
            // The enum binding can use attributes on the enum that we don't want to support so do the binding manually.
            comboOutputFormat.DataSource = new TemplateOutputFormat[] { TemplateOutputFormat.Html, TemplateOutputFormat.Text, TemplateOutputFormat.Xml }
                .Select(t => new DropDownItem(EnumDescriptions.GetDescription(t), t, GetOutputFormatImage(t))).ToList();
        }

        /// <summary>
        /// Get the image for the file type
        /// </summary>
        private Image GetOutputFormatImage(TemplateOutputFormat templateOutputFormat)
        {
            // Each format listed in InitializeOutputFormatCombo needs a case here, or the
            // constructor throws while it builds the list.
            switch ( templateOutputFormat )
            {
                case TemplateOutputFormat.Html: return Resources.template_html16;
                case TemplateOutputFormat.Xml: return Resources.template_general_16;
                case TemplateOutputFormat.Text: return Resources.template_text;
            }

            throw new InvalidOperationException( string.Format( "Unhandled output format: {0}", templateOutputFormat ) );
        }

        /// <summary>
        /// Initialize the bindings for the encoding list
        /// </summary>
        private void InitializeEncodingCombo()
        {
            // The combo is not a drop-down list, so the user may type any encoding name.
            // SelectedValue is then null and SaveInputSettings falls back to Text.
            comboOutputEncoding.DisplayMember = "Name";
            comboOutputEncoding.ValueMember = "Value";

            // Each Value is an encoding name passed to System.Text.Encoding.GetEncoding during
            // SaveInputSettings.
            comboOutputEncoding.DataSource = new ArrayList
            {
                new { Name = "UTF-8", Value = "utf-8"},
                new { Name = "ASCII", Value = "us-ascii"},
                new { Name = "Unicode", Value = "utf-16"},
                new { Name = "Unicode (Big-Endian)", Value = "unicodeFFFE"},
                new { Name = "UTF-32", Value = "utf-32"},
                new { Name = "Shift-JIS", Value = "shift_jis"},
            };
        }

        /// <summary>
        /// Apply the template entity to this UI
        /// </summary>
        public void LoadTemplate(TemplateEntity template)
        {
            // Checked before any UI change, so a null argument leaves the control as it was.
            if ( template == null )
            {
                throw new ArgumentNullException("template");
            }

            // Can't edit email settings without the permission
            labelDefaultEmailSettings.Visible = UserSession2.Security.HasPermission(PermissionType.ManageEmailAccounts);
            modifyEmailAccountsLink.Visible = UserSession2.Security.HasPermission(PermissionType.ManageEmailAccounts);

            // Assigned before ApplyInputSettings because setting comboType.SelectedValue can raise
            // SelectedIndexChanged, and its handler OnInputChanged reads this field.
            this.template = template;

            ApplyInputSettings();
            // Runs after the values are applied, so for a thermal template the forced Xml format
            // and ASCII encoding replace the loaded values in the combos. The entity itself
            // changes only when the settings are saved.
            UpdateConfiguredPages();
        }

        /// <summary>
        /// Apply the input settings to the UI
        /// </summary>
        private void ApplyInputSettings()
        {
            // Apply the new value
            comboType.SelectedValue = ( TemplateType ) template.Type;
            // The stored ints are cast back to their enums because the combos hold enum values,
            // not ints.
            comboInputContext.SelectedValue = ( TemplateInputContext ) template.Context;
            comboOutputFormat.SelectedValue = ( TemplateOutputFormat ) template.OutputFormat;

            // Only set the text if the value wasn't in the list.
            comboOutputEncoding.SelectedValue = template.OutputEncoding;
            // When the stored encoding is not one of the list values, nothing is selected and Text
            // is empty. The raw name is then written into the box so it survives a save. For
            // example, a stored "windows-1252" appears as typed text.
            if (comboOutputEncoding.Text.Length == 0)
            {
                comboOutputEncoding.Text = template.OutputEncoding;
            }

            // Width and height travel as the preview's first and second values, and each margin
            // goes to one corner setter. TrySaveToTemplate reads them back with the matching
            // getters in the same pairing, so both sides must change together.
            pageSize.SetPreviewFirstValue(template.PageWidth);
            pageSize.SetPreviewSecondValue(template.PageHeight);
            pageSize.SetTopLeftMargin(template.PageMarginLeft);
            pageSize.SetTopRightMargin(template.PageMarginRight);
            pageSize.SetBottomLeftMargin(template.PageMarginTop);
            pageSize.SetBottomRightMargin(template.PageMarginBottom);

            labelSheetPicker.LabelSheetID = template.LabelSheetID;

            // The same call is made in TrySaveToTemplate, so printer name and paper source are
            // loaded from and saved to the entity it returns.
            TemplateComputerSettingsEntity computerSetting = TemplateUtilities.GetOrCreateComputerSettings(template);
            printerSettings.Populate(computerSetting.PrinterName, computerSetting.PaperSource, TemplateMediaType.Third);

            // For thermal templates UpdateConfiguredPages later hides the collate option and
            // forces it to true.
            printing.Copies = template.PrintCopies;
            printing.Collate = template.PrintCollate;

            PopulateSaving();
            PopulateStoreLayout();
        }

        /// <summary>
        /// Save back to the template entity
        /// </summary>
        public bool TrySaveToTemplate()
        {
            // Save the input
            if (!SaveInputSettings())
            {
                // Each step writes into the entity as it runs, so a false return leaves the values
                // of the earlier steps already applied to the template.
                return false;
            }

            // Save the page layout
            template.PageWidth = pageSize.GetPreviewFirstValue();
            template.PageHeight = pageSize.GetPreviewSecondValue();
            template.PageMarginLeft = pageSize.GetTopLeftMargin();
            template.PageMarginRight = pageSize.GetTopRightMargin();
            template.PageMarginTop = pageSize.GetBottomLeftMargin();
            template.PageMarginBottom = pageSize.GetBottomRightMargin();

            // Set the Print Settings
            if (!SavePrintSettingsInput())
            {
                // This step also writes LabelSheetID before it validates, so that value is stored
                // even when the step fails.
                return false;
            }
            
            TemplateComputerSettingsEntity computerSetting = TemplateUtilities.GetOrCreateComputerSettings(template);
            computerSetting.PrinterName = printerSettings.GetSelectedPrinter();
            computerSetting.PaperSource = printerSettings.GetSelectedPaperKind();

            template.PrintCopies = printing.Copies;
            template.PrintCollate = printing.Collate;

            // Save the saving step
            if (!SaveSaveSettings())
            {
                return false;
            }

            // Only the single-store panel is validated here. Edits made through the grid were
            // already applied by the per-store dialog.
            if (!SaveEmailSettings())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save the input step to the template
        /// </summary>
        private bool SaveInputSettings()
        {
            // The type is not saved here; OnInputChanged writes it when the type combo changes.
            template.Context = (int) comboInputContext.SelectedValue;
            template.OutputFormat = (int) comboOutputFormat.SelectedValue;

            // SelectedValue is null when the user typed a name that is not in the list, so the
            // typed text is used instead.
            if (comboOutputEncoding.SelectedValue != null)
            {
                template.OutputEncoding = (string)comboOutputEncoding.SelectedValue;
            }
            else
            {
                template.OutputEncoding = comboOutputEncoding.Text;
            }

            try
            {
                // Used only as a check: GetEncoding throws ArgumentException for a name it does
                // not know. The name has already been stored in the template by then.
                System.Text.Encoding.GetEncoding(template.OutputEncoding);
            }
            catch (ArgumentException)
            {
                MessageHelper.ShowError(this, String.Format("The output encoding '{0}' is not valid.", template.OutputEncoding));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save the label sheet step to the template
        /// </summary>
        [SuppressMessage("SonarQube", "S2583:Conditionally executed code should be reachable", Justification = "We need this return")]
        private bool SavePrintSettingsInput()
        {
            // The sheet check applies only to label templates; other types keep whatever sheet ID
            // the picker holds.
            template.LabelSheetID = labelSheetPicker.LabelSheetID;

            // Validate that label templates have a sheet
            if (template.Type == (int) TemplateType.Label && LabelSheetCatalog.GetLabelSheet(labelSheetPicker.LabelSheetID) == null)
            {
                MessageHelper.ShowError(this, "Please select a label sheet.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Update the UI
        /// </summary>
        private void PopulateSaving()
        {
            fileName.Text = template.SaveFileName;
            fileFolder.Text = template.SaveFileFolder;

            // Create maps to the Download radio, Update to Ask, and Copy or any unknown value to
            // None. SaveSaveSettings reverses the same mapping.
            switch ((TemplateSaveMode) template.SaveFilePrompt)
            {
                case TemplateSaveMode.Create:
                    radioPromptDownload.Checked = true;
                    break;
                case TemplateSaveMode.Update:
                    radioAsk.Checked = true;
                    break;
                case TemplateSaveMode.Copy:
                default:
                    radioPromptNoDownload.Checked = true;
                    break;
            }

            // These two flags come from the same template fields that SaveSaveSettings writes
            // back.
            checkDownloadRemoteContent.Checked = template.SaveFileOnlineResources;
            checkIncludeBOM.Checked = template.SaveFileBOM;
        }

        /// <summary>
        /// Update the template save settings
        /// </summary>
        private bool SaveSaveSettings()
        {
            // Make sure they are valid
            if (!TemplateProcessor.ValidateTokens(fileName.Text).Success)
            {
                // Both token checks run before anything is written, so a failure leaves all the
                // saving fields of the template unchanged.
                MessageHelper.ShowError(this, "The file name is not valid.");
                return false;
            }

            if (!TemplateProcessor.ValidateTokens(fileFolder.Text).Success)
            {
                MessageHelper.ShowError(this, "The folder is not valid.");
                return false;
            }

            // Save Save Options
            template.SaveFileName = fileName.Text;
            template.SaveFileFolder = fileFolder.Text;
            // The three radios share one group box, so at most one is checked. If none is checked,
            // SaveFilePrompt keeps its previous value.
            if (radioPromptDownload.Checked)
            {
                template.SaveFilePrompt = (int) TemplateSaveMode.Create;
            }

            if (radioAsk.Checked)
            {
                template.SaveFilePrompt = (int) TemplateSaveMode.Update;
            }

            if (radioPromptNoDownload.Checked)
            {
                template.SaveFilePrompt = (int) TemplateSaveMode.Copy;
            }

            template.SaveFileBOM = checkIncludeBOM.Checked;
            template.SaveFileOnlineResources = checkDownloadRemoteContent.Checked;

            return true;
        }

        /// <summary>
        /// Update the email layout to support multiple stores
        /// </summary>
        private void PopulateStoreLayout()
        {
            // With more than one store, each store gets a row in the grid. Otherwise the single
            // panel edits the only store's settings directly, and the visibility flags below show
            // one layout and hide the other.
            int storeCount = StoreLookup.GetAllStores().Count;
            if (storeCount > 1)
            {
                PopulateEmailGrid();
            }
            else
            {
                ApplyManyStoreSettings();
            }

            emailSettingsControl.Visible = storeCount <= 1;
            lblEmailSettings.Visible = storeCount > 1;
            emailGrid.Visible = storeCount > 1;
            buttonConfigureEmailSettings.Visible = storeCount > 1;
        }

        /// <summary>
        /// Setup the control for a single store
        /// </summary>
        private void ApplyManyStoreSettings()
        {
            // Reads the first store from the lookup; this method is reached only when the count is
            // not above one.
            StoreEntity store = StoreLookup.GetAllStores()[0];

            // A store that uses the defaults is edited through the template's default settings,
            // shown by passing a null store ID; otherwise its own settings are edited.
            if (TemplateUtilities.GetOrCreateStoreSettings(template, store.StoreID).EmailUseDefault)
            {
                emailSettingsControl.Initialize(template, null);
            }
            else
            {
                emailSettingsControl.Initialize(template, store.StoreID);
            }

            // Takes the top spot that the hidden grid heading uses, then the default label and
            // Modify button stack below with gaps of 12 and 4 pixels.
            emailSettingsControl.Location = lblEmailSettings.Location;

            labelDefaultEmailSettings.Top = emailSettingsControl.Bottom + 12;
            modifyEmailAccountsLink.Top = labelDefaultEmailSettings.Bottom + 4;
        }

        /// <summary>
        /// Update the UI for it being to configure multiple settings on multiple stores
        /// </summary>
        [ActionTiming]
        private void PopulateEmailGrid()
        {
            // Remembers the selected store before the rows are cleared, so a refresh keeps the
            // selection. A value of 0 means nothing was selected.
            long selectedStoreID = 0;
            if (emailGrid.SelectedElements.Count == 1)
            {
                StoreEntity selectedShipment = emailGrid.SelectedElements[0].Tag as StoreEntity;
                if (selectedShipment != null)
                {
                    selectedStoreID = selectedShipment.StoreID;
                }
            }

            emailGrid.Rows.Clear();

            // Disabled until a row is selected again; EmailGridSelectionChanged enables it.
            buttonConfigureEmailSettings.Enabled = false;

            foreach (StoreEntity store in StoreLookup.GetAllStores().ToList())
            {
                TemplateStoreSettingsEntity storeSetting = TemplateUtilities.GetOrCreateStoreSettings(template, store.StoreID);
                // A store that uses the defaults shows the template-wide settings, which are
                // looked up with a null store ID, while the Account column still says Default.
                TemplateStoreSettingsEntity storeSettingToDisplay = storeSetting.EmailUseDefault
                    ? TemplateUtilities.GetOrCreateStoreSettings(template, null)
                    : storeSetting;

                // Label and value pairs that are shown side by side in two wrapping columns. Pairs
                // with an empty value are left out of both columns, so the lines stay aligned. For
                // example, To "a", empty CC and BCC, and Subject "s" give
                // "Account:\nTo:\nSubject:" next to the matching values.
                List<Tuple<string, string>> columnsContents = new List<Tuple<string, string>>();

                columnsContents.Add(new Tuple<string, string>("Account:", GetAccount(store, storeSettingToDisplay)));
                columnsContents.Add(new Tuple<string, string>("To:", storeSettingToDisplay.EmailTo));
                columnsContents.Add(new Tuple<string, string>("CC:", storeSettingToDisplay.EmailCc));
                columnsContents.Add(new Tuple<string, string>("BCC:", storeSettingToDisplay.EmailBcc));
                columnsContents.Add(new Tuple<string, string>("Subject:", storeSettingToDisplay.EmailSubject));

                GridRow row = new GridRow(new[]
                {
                    store.StoreName,
                    storeSetting.EmailUseDefault ? "Default" : "Custom",
                    string.Join("\n", columnsContents.Where(c => !string.IsNullOrEmpty(c.Item2)).Select(c => c.Item1)),
                    string.Join("\n", columnsContents.Where(c => !string.IsNullOrEmpty(c.Item2)).Select(c => c.Item2))
                });

                row.Height = 0;
                // The store tag is what EmailGridRowActivated and ConfigureEmailSettingsClick cast
                // back to a StoreEntity.
                row.Tag = store;
                emailGrid.Rows.Add(row);

                if (store.StoreID == selectedStoreID)
                {
                    row.Selected = true;
                }
            }

            // Lays out the rows so their Bounds are current before the height is measured below.
            emailGrid.PerformElementLayout();

            // Adjust the height
            emailGrid.Height = Math.Min(emailGrid.Rows.Cast<GridRow>().Max(r => r.Bounds.Bottom) + 5, 300);

            // Stacks the controls under the resized grid with gaps of 8, 12 and 4 pixels.
            buttonConfigureEmailSettings.Top = emailGrid.Bottom + 8;
            labelDefaultEmailSettings.Top = buttonConfigureEmailSettings.Bottom + 12;
            modifyEmailAccountsLink.Top = labelDefaultEmailSettings.Bottom + 4;
        }

        /// <summary>
        /// Get a string representing the account setting
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Not a public method")]
        private static string GetAccount(StoreEntity store, TemplateStoreSettingsEntity storeSettings)
        {
            // With no accounts the result is empty, so the Account line is dropped from the grid
            // by the empty-value filter.
            if (EmailAccountManager.EmailAccounts.Count == 0)
            {
                return string.Empty;
            }

            // An ID of -1 stands for the store's default account, which is named in parentheses.
            if (storeSettings.EmailAccountID == -1)
            {
                return string.Format("Store Default ({0})", EmailAccountManager.GetDefaultEmailAccount(store.StoreID).AccountName);
            }
            
            EmailAccountEntity account = EmailAccountManager.GetEmailAccount(storeSettings.EmailAccountID);
            if (account == null)
            {
                return "(Account not found)";
            }

            return account.AccountName;
        }

        /// <summary>
        /// Enable or disable the Configure button
        /// </summary>
        private void EmailGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The grid does not allow multiple selection, so the count is 0 or 1.
            buttonConfigureEmailSettings.Enabled = emailGrid.SelectedElements.Count == 1;
        }

        /// <summary>
        /// Double clicking a row will configure the store
        /// </summary>
        private void EmailGridRowActivated(object sender, GridRowEventArgs e)
        {
            // Every row built by PopulateEmailGrid carries its StoreEntity in Tag.
            EditEmailStoreSettings((StoreEntity) ((GridRow) e.Row).Tag);
        }

        /// <summary>
        /// Configure a store
        /// </summary>
        private void ConfigureEmailSettingsClick(object sender, EventArgs e)
        {
            if (emailGrid.SelectedElements.Count == 1)
            {
                EditEmailStoreSettings((StoreEntity) emailGrid.SelectedElements[0].Tag);
            }
        }

        /// <summary>
        /// Configure the given store
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Not public")]
        private void EditEmailStoreSettings(StoreEntity store)
        {
            // The dialog works on the template's store settings; the grid is rebuilt only when it
            // closes with OK.
            using (TemplateEmailSettingsDialog dlg = new TemplateEmailSettingsDialog(template, store))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    PopulateEmailGrid();
                }
            }
        }

        /// <summary>
        /// Validate the email settings
        /// </summary>
        private bool SaveEmailSettings()
        {
            // If the single store layout is visible, validate it
            if (emailSettingsControl.Visible && !emailSettingsControl.ValidateAndSaveChanges())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Modify email accounts
        /// </summary>
        private void ModifyEmailAccountsClick(object sender, EventArgs e)
        {
            // Saves pending panel edits first, and stops if they are invalid, before the accounts
            // dialog opens.
            if (!SaveEmailSettings())
            {
                return;
            }

            using (EmailAccountsForm dlg = new EmailAccountsForm())
            {
                dlg.ShowDialog(this);
            }

            // Update the grid with any changes
            PopulateStoreLayout();
        }

        /// <summary>
        /// Before moving on, apply the right settings
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Case is false positive")]
        private void EnsureCurrentPageSettingsApplied(object sender, TabSelectEventArgs e)
        {
            // Each page that has a save step is compared with e.Page, and a failed step cancels
            // the selection change so the user stays to fix the input. The page layout and printer
            // pages have no check here; their values are read only in TrySaveToTemplate.
            if (e.Page == inputWizardPage && !SaveInputSettings())
            {
                e.Cancel = true;
            }

            if (e.Page == labelLayoutPage && !SavePrintSettingsInput())
            {
                e.Cancel = true;
            }

            if (e.Page == storeLayoutPage && !SaveSaveSettings())
            {
                e.Cancel = true;
            }

            if (e.Page == emailSettingsWizardPage && !SaveEmailSettings())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An input setting has changed.  Make sure the list is correct.
        /// </summary>
        private void OnInputChanged(object sender, EventArgs e)
        {
            // Reload to reflect the new type
            template.Type = (int) comboType.SelectedValue;

            // Determine the pages we should show
            UpdateConfiguredPages();
        }

        /// <summary>
        /// Update the pages that should be visible based on the type
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Case is false positive")]
        [ActionTiming]
        private void UpdateConfiguredPages()
        {
            // Update the list of pages based on the settings
            TemplateType type = (TemplateType) template.Type;

            // Thermal gives input and printer pages. Label gives input, label layout, printer,
            // store and email pages. Every other type swaps label layout for page layout.
            List<PagePanel> pagesToSet = new List<PagePanel> {inputWizardPage};
            if (type == TemplateType.Thermal)
            {
                pagesToSet.Add(printerConfigurationPage);
            }
            else
            {
                if (type == TemplateType.Label)
                {
                    pagesToSet.Add(labelLayoutPage);
                }
                else
                {
                    pagesToSet.Add(pageLayoutPage);
                }

                pagesToSet.Add(printerConfigurationPage);
                pagesToSet.Add(storeLayoutPage);
                pagesToSet.Add(emailSettingsWizardPage);
            }

            // First remove any configured pages that we don't want
            foreach (PagePanel wizardPage in fullLayout.Except(pagesToSet).ToList())
            {
                // Pages that are not wanted move to hiddenPages rather than being dropped, and
                // fullLayout still lists them for later reinsertion.
                if (wizardControl.Pages.Contains(wizardPage))
                {
                    wizardControl.Pages.Remove(wizardPage);
                    hiddenPages.Pages.Add(wizardPage);
                }
            }

            // Now add any pages in the right place - to make them appear in the right order
            foreach (PagePanel wizardPage in pagesToSet)
            {
                if (!wizardControl.Pages.Contains(wizardPage))
                {
                    // The pages are inserted in list order, so every earlier index already holds
                    // its page. For example, going from Thermal to Label turns [input, printer]
                    // into [input, label, printer], then appends store at 3 and email at 4.
                    wizardControl.Pages.Insert(pagesToSet.IndexOf(wizardPage), wizardPage);
                }
            }

            // Thermal has special handling of the output options
            if (type == TemplateType.Thermal)
            {
                // Manually set the Xml output format option and lock the format
                comboOutputFormat.Enabled = false;
                // Thermal always shows Xml output and ASCII encoding with both combos locked. The
                // entity changes only when SaveInputSettings runs.
                comboOutputFormat.SelectedValue = TemplateOutputFormat.Xml;

                comboOutputEncoding.Enabled = false;
                comboOutputEncoding.SelectedValue = "us-ascii";

                // Remove the display of labels
                printing.ShowCollate = false;
                printing.Collate = true;
            }
            else
            {
                // Don't limit any output if we're not thermal
                comboOutputFormat.Enabled = TemplateProcessor.ValidateTemplate(template).Success;
                upgradeTip.Visible = !comboOutputFormat.Enabled;

                comboOutputEncoding.Enabled = true;
                printing.ShowCollate = true;
            }

            // The printer preview button is shown only for label templates.
            printerSettings.ShowButton = type == TemplateType.Label;
        }

        /// <summary>
        /// Size the printer group to its contents
        /// </summary>
        private void OnRangeSizeChanged(object sender, EventArgs e)
        {
            // Keeps the Printer group 3 pixels below the preview and the Printing group 6 pixels
            // below that whenever the preview resizes.
            groupPrinter.Height = printerSettings.Bottom + 3;
            groupPrinting.Top = groupPrinter.Bottom + 6;
        }

        /// <summary>
        /// User wants to choose a folder to save to
        /// </summary>
        private void OnBrowseForFolder(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The folder box may hold date tokens. It is replaced only on OK, so cancelling
                // keeps the tokenized text.
                dlg.SelectedPath = fileFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    fileFolder.Text = dlg.SelectedPath;
                }
            }
        }
    }
}
