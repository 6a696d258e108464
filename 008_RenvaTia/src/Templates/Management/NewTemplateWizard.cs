/*
 * A three-page wizard dialog for creating a template inside a chosen folder of a template tree.
 * The constructor loads the folder tree and preselects the parent folder. The Load handler checks
 * the template-management permission and creates a blank standard template. Leaving the first page
 * validates the name and copies the name and selected folder onto that template. Leaving the later
 * pages builds the template body from the chosen type and output format and saves it; callers read
 * the outcome through GetResultTemplate after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Management.Skeletons;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Properties;
using Selteza.Shared.UI;
using RenvaTia.Templates;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Wizard for allowing users to set up a templates
    /// </summary>
    public class NewTemplateWizard : WizardForm
    {
        /// <summary>
        /// The tree the parent folder belongs to, held as the concrete TemplateTree2 because the
        /// folder picker is loaded from it.
        /// </summary>
        TemplateTree2 treeControl;

        /// <summary>
        /// Stays null until the Load handler runs, so the page handlers that write to it depend on
        /// the form having loaded first.
        /// </summary>
        TemplateEntity template = null;
        private IContainer components;

        private WizardPage welcomePage;
        private TemplateTreeControl nodeControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label label2;
        private WizardPage typePage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picture1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picture2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picture3;
        private System.Windows.Forms.RadioButton radioReport;
        private System.Windows.Forms.RadioButton radioLabel;
        private System.Windows.Forms.RadioButton radioPage;
        private System.Windows.Forms.Label labelTemplateType;
        private WizardPage outputPage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox picture4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picture5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox picture6;
        private System.Windows.Forms.RadioButton radioXml;
        private System.Windows.Forms.RadioButton radioText;
        private System.Windows.Forms.RadioButton radioHtml;
        private System.Windows.Forms.Label labelOutput;
        /// <summary>
        /// Caps the name text box at the stored length of a template name, so the user cannot type
        /// a name longer than the field can hold.
        /// </summary>
        FieldLengthProvider lengthProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public NewTemplateWizard(TemplateFolderEntity parentFolder, TemplateFolderState folderState)
        {
            // Runs before the argument checks because nodeControl must exist before the tree is
            // loaded into it.
            InitializeComponent();

            if (parentFolder == null)
            {
                throw new ArgumentNullException("parentFolder");
            }

            // The `as` cast yields null for a tree of any other type, which the next check turns
            // into an exception.
            treeControl = parentFolder.TemplateTree as TemplateTree2;
            if (treeControl == null)
            {
                throw new InvalidOperationException("The TemplateTreeControl instance must have been loaded from RenvaTia.");
            }

            // Loads the tree, then restores the caller's expanded folders, then selects the parent
            // folder, so the picker opens with the parent folder as the default destination.
            nodeControl.LoadHierarchy(treeControl);
            nodeControl.ApplyExpansionState(folderState);
            nodeControl.SelectItem(new FolderSelectionModel(parentFolder));
        }

        /// <summary>
        /// Handles the Load event of the wizard.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private void OnLoad(object sender, EventArgs e)
        {
            // Need to make sure the user is allowed to be in here
            UserSession2.Security.DemandPermission(PermissionType.ManageTemplates);

            // Create the template
            template = new TemplateEntity();
            // The starting values; the later page handlers fill in the real content from the
            // user's choices.
            template.Type = (int) TemplateType.Standard;

            // Make it be an empty page
            template.Xsl = string.Empty;
        }

        /// <summary>
        /// Return the created template, or null if none
        /// </summary>
        public TemplateEntity GetResultTemplate() => (DialogResult == DialogResult.OK) ? template : null;

        /// <summary>
        /// Get the currently selected type
        /// </summary>
        private TemplateType GetSelectedTemplateType()
        {
            // The basic template
            if (radioPage.Checked)
            {
                // The checks run in the order Template, Label, Report, and the first checked
                // button wins.
                return TemplateType.Standard;
            }

            // Label
            if (radioLabel.Checked)
            {
                return TemplateType.Label;
            }

            // If not page and not a label, report is the only one left
            else
            {
                // Any state in which neither of the first two buttons is checked, including none
                // checked at all, yields Report.
                return TemplateType.Report;
            }
        }

        /// <summary>
        /// Gets the type of the output.
        /// </summary>
        private TemplateOutputFormat GetOutputType()
        {
            // HTML is checked by default, so a user who never touches this page gets HTML;
            // anything other than HTML or Text falls through to Xml.
            if (radioHtml.Checked)
            {
                return TemplateOutputFormat.Html;
            }

            if (radioText.Checked)
            {
                return TemplateOutputFormat.Text;
            }

            // Xml is the only option left
            return TemplateOutputFormat.Xml;
        }

        /// <summary>
        /// Moving to the template type page
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private void OnStepNextName(object sender, WizardMovingEventArgs e)
        {
            // Trimming first means a name of only spaces counts as blank, and the stored name
            // never has leading or trailing spaces.
            string name = textName.Text.Trim();

            // Cannot be blank
            if (name.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please enter a name for the new template.");
                // Pointing the move back at the current page cancels the step, so the user stays
                // on the name page to correct it.
                e.SetPage(CurrentPage);
                return;
            }

            // Cannot be Unfiled
            if (name == "Unfiled" && nodeControl.GetSelectedItem().Folder.IsSystemFolder)
            {
                MessageHelper.ShowError(this, TemplateUtilities.GetDefaultTemplateName());
                e.SetPage(CurrentPage);
                return;
            }

            template.Name = name;
            template.ParentFolder = nodeControl.GetSelectedItem().Folder;
            // If the selected item has no folder, both ParentFolder and TemplateTree end up null
            // rather than throwing here.
            template.TemplateTree = template.ParentFolder?.TemplateTree;
        }

        /// <summary>
        /// Moving from the template output type
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private void OnStepNextOutput(object sender, WizardMovingEventArgs e)
        {
            // Get the skeleton
            template.Xsl = TemplateSkeletons.GetSkeleton(GetSelectedTemplateType(), GetOutputType());

            // Both getters read the radio buttons live; nothing changes between the two calls, so
            // the skeleton and the initialization see the same type and format.
            TemplateUtilities.InitializeTemplate(template, GetSelectedTemplateType(), GetOutputType());

            // Actually create it
            try
            {
                // Only TemplateException is handled here; any other exception from the save
                // propagates out of the handler.
                TemplateOperations.SaveTemplate(template);
            }
            catch (TemplateException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                // Abort makes GetResultTemplate return null, so the caller never receives a
                // template that failed to save.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns lengthProvider, which was created with it in InitializeComponent, so
            // disposing it releases the provider as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(NewTemplateWizard));
            welcomePage = new WizardPage();
            nodeControl = new TemplateTreeControl();
            label1 = new System.Windows.Forms.Label();
            textName = new TextBox();
            label2 = new System.Windows.Forms.Label();
            typePage = new WizardPage();
            label3 = new System.Windows.Forms.Label();
            picture1 = new PictureBox();
            label4 = new System.Windows.Forms.Label();
            picture2 = new PictureBox();
            label5 = new System.Windows.Forms.Label();
            picture3 = new PictureBox();
            radioReport = new RadioButton();
            radioLabel = new RadioButton();
            radioPage = new RadioButton();
            labelTemplateType = new System.Windows.Forms.Label();
            outputPage = new WizardPage();
            label6 = new System.Windows.Forms.Label();
            picture4 = new PictureBox();
            label7 = new System.Windows.Forms.Label();
            picture5 = new PictureBox();
            label8 = new System.Windows.Forms.Label();
            picture6 = new PictureBox();
            radioXml = new RadioButton();
            radioText = new RadioButton();
            radioHtml = new RadioButton();
            labelOutput = new System.Windows.Forms.Label();
            lengthProvider = new FieldLengthProvider(components);
            mainPanel.SuspendLayout();
            ((ISupportInitialize) topPanelImage).BeginInit();
            topPanel.SuspendLayout();
            welcomePage.SuspendLayout();
            typePage.SuspendLayout();
            ((ISupportInitialize) picture1).BeginInit();
            ((ISupportInitialize) picture2).BeginInit();
            ((ISupportInitialize) picture3).BeginInit();
            outputPage.SuspendLayout();
            ((ISupportInitialize) picture4).BeginInit();
            ((ISupportInitialize) picture5).BeginInit();
            ((ISupportInitialize) picture6).BeginInit();
            ((ISupportInitialize) lengthProvider).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(welcomePage);
            // 
            // topPanelImage
            // 
            topPanelImage.Image = Resources.text_code_add;
            // 
            // welcomePage
            // 
            welcomePage.Controls.Add(nodeControl);
            welcomePage.Controls.Add(label1);
            welcomePage.Controls.Add(textName);
            welcomePage.Controls.Add(label2);
            welcomePage.Description = "The templates can be used to customize many of the printed and displayed documents  " +
                "RenvaTia utilizes.\r\n\r\n ";
            welcomePage.Dock = DockStyle.Fill;
            welcomePage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            welcomePage.Location = new System.Drawing.Point(0, 0);
            welcomePage.Name = "welcomePage";
            welcomePage.Size = new System.Drawing.Size(526, 278);
            welcomePage.TabIndex = 0;
            welcomePage.Title = "Create Template";
            welcomePage.AddNextPageCommitted(OnStepNextName);
            // 
            // nodeControl
            // 
            nodeControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right;
            nodeControl.SetNodeSelectable(true);
            nodeControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nodeControl.SetFocusedItem(null);
            nodeControl.Location = new System.Drawing.Point(23, 70);
            nodeControl.Name = "nodeControl";
            nodeControl.SetDisplayMode(TemplateSelectionMode.Single);
            nodeControl.Size = new System.Drawing.Size(473, 194);
            nodeControl.TabIndex = 29;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 54);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(220, 13);
            label1.TabIndex = 31;
            label1.Text = "Select the folder to place the template within:";
            // 
            // textName
            // 
            textName.Location = new System.Drawing.Point(23, 22);
            lengthProvider.SetMaxLengthSource(textName, EntityFieldLengthSource.TemplateName);
            textName.Name = "textName";
            textName.Size = new System.Drawing.Size(199, 21);
            textName.TabIndex = 28;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(106, 13);
            label2.TabIndex = 30;
            label2.Text = "Enter a name below:";
            // 
            // typePage
            // 
            typePage.Controls.Add(label3);
            typePage.Controls.Add(picture1);
            typePage.Controls.Add(label4);
            typePage.Controls.Add(picture2);
            typePage.Controls.Add(label5);
            typePage.Controls.Add(picture3);
            typePage.Controls.Add(radioReport);
            typePage.Controls.Add(radioLabel);
            typePage.Controls.Add(radioPage);
            typePage.Controls.Add(labelTemplateType);
            typePage.Description = "Template Type";
            typePage.Dock = DockStyle.Fill;
            typePage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            typePage.Location = new System.Drawing.Point(0, 0);
            typePage.Name = "typePage";
            typePage.Size = new System.Drawing.Size(526, 278);
            typePage.TabIndex = 0;
            typePage.Title = "Template Type";
            typePage.AddNextPageCommitted(OnStepNextOutput);
            // 
            // label3
            // 
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(91, 208);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(406, 33);
            label3.TabIndex = 20;
            label3.Text = "Templates of this type are standard .NET XHTML pages with a page stylesheet mixin.";
            // 
            // picture1
            // 
            picture1.Image = ((System.Drawing.Image)(resources.GetObject("picture1.Image")));
            picture1.Location = new System.Drawing.Point(53, 205);
            picture1.Name = "picture1";
            picture1.Size = new System.Drawing.Size(32, 32);
            picture1.SizeMode = PictureBoxSizeMode.AutoSize;
            picture1.TabIndex = 19;
            picture1.TabStop = false;
            // 
            // label4
            // 
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(91, 138);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(406, 36);
            label4.TabIndex = 18;
            label4.Text = "Printing reports at one time is limited based on the avaliable memory on your comput" +
                "er.  You may want to limit the number of shipment selected to print reports on s" +
                "maller computers.";
            // 
            // picture2
            // 
            picture2.Image = ((System.Drawing.Image)(resources.GetObject("picture2.Image")));
            picture2.Location = new System.Drawing.Point(53, 135);
            picture2.Name = "picture2";
            picture2.Size = new System.Drawing.Size(32, 32);
            picture2.SizeMode = PictureBoxSizeMode.AutoSize;
            picture2.TabIndex = 17;
            picture2.TabStop = false;
            // 
            // label5
            // 
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(91, 67);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(423, 39);
            label5.TabIndex = 16;
            label5.Text = "Templates of this type are special .NET XHTML pages with a special stylesheets ava" +
                "liable to allow printing in envelope and label paper.";
            // 
            // picture3
            // 
            picture3.Image = ((System.Drawing.Image)(resources.GetObject("picture3.Image")));
            picture3.Location = new System.Drawing.Point(53, 66);
            picture3.Name = "picture3";
            picture3.Size = new System.Drawing.Size(32, 32);
            picture3.SizeMode = PictureBoxSizeMode.AutoSize;
            picture3.TabIndex = 15;
            picture3.TabStop = false;
            // 
            // radioReport
            // 
            radioReport.AutoSize = true;
            radioReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioReport.Location = new System.Drawing.Point(37, 186);
            radioReport.Name = "radioReport";
            radioReport.Size = new System.Drawing.Size(64, 17);
            radioReport.TabIndex = 14;
            radioReport.Text = "Report";
            radioReport.UseVisualStyleBackColor = true;
            // 
            // radioLabel
            // 
            radioLabel.AutoSize = true;
            radioLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioLabel.Location = new System.Drawing.Point(37, 116);
            radioLabel.Name = "radioLabel";
            radioLabel.Size = new System.Drawing.Size(61, 17);
            radioLabel.TabIndex = 13;
            radioLabel.Text = "Label";
            radioLabel.UseVisualStyleBackColor = true;
            // 
            // radioPage
            // 
            radioPage.AutoSize = true;
            radioPage.Checked = true;
            radioPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioPage.Location = new System.Drawing.Point(37, 47);
            radioPage.Name = "radioPage";
            radioPage.Size = new System.Drawing.Size(77, 17);
            radioPage.TabIndex = 12;
            radioPage.TabStop = true;
            radioPage.Text = "Template";
            radioPage.UseVisualStyleBackColor = true;
            // 
            // labelTemplateType
            // 
            labelTemplateType.Location = new System.Drawing.Point(22, 9);
            labelTemplateType.Name = "labelTemplateType";
            labelTemplateType.Size = new System.Drawing.Size(508, 32);
            labelTemplateType.TabIndex = 11;
            labelTemplateType.Text = "Select the type of document you wish to create:";
            // 
            // outputPage
            // 
            outputPage.Controls.Add(label6);
            outputPage.Controls.Add(picture4);
            outputPage.Controls.Add(label7);
            outputPage.Controls.Add(picture5);
            outputPage.Controls.Add(label8);
            outputPage.Controls.Add(picture6);
            outputPage.Controls.Add(radioXml);
            outputPage.Controls.Add(radioText);
            outputPage.Controls.Add(radioHtml);
            outputPage.Controls.Add(labelOutput);
            outputPage.Description = "Page Encoding";
            outputPage.Dock = DockStyle.Fill;
            outputPage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            outputPage.Location = new System.Drawing.Point(0, 0);
            outputPage.Name = "outputPage";
            outputPage.Size = new System.Drawing.Size(526, 278);
            outputPage.TabIndex = 0;
            outputPage.Title = "Text encoding";
            outputPage.AddNextPageCommitted(OnStepNextOutput);
            // 
            // label6
            // 
            label6.ForeColor = System.Drawing.Color.DimGray;
            label6.Location = new System.Drawing.Point(91, 196);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(406, 33);
            label6.TabIndex = 30;
            label6.Text = "The template output will be encoded as an XSL-FO stylesheet.";
            // 
            // picture4
            // 
            picture4.Image = ((System.Drawing.Image)(resources.GetObject("picture4.Image")));
            picture4.Location = new System.Drawing.Point(53, 193);
            picture4.Name = "picture4";
            picture4.Size = new System.Drawing.Size(32, 32);
            picture4.SizeMode = PictureBoxSizeMode.AutoSize;
            picture4.TabIndex = 29;
            picture4.TabStop = false;
            // 
            // label7
            // 
            label7.ForeColor = System.Drawing.Color.DimGray;
            label7.Location = new System.Drawing.Point(91, 126);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(406, 36);
            label7.TabIndex = 28;
            label7.Text = "The template output will be encoded as plain text.";
            // 
            // picture5
            // 
            picture5.Image = ((System.Drawing.Image)(resources.GetObject("picture5.Image")));
            picture5.Location = new System.Drawing.Point(53, 123);
            picture5.Name = "picture5";
            picture5.Size = new System.Drawing.Size(32, 32);
            picture5.SizeMode = PictureBoxSizeMode.AutoSize;
            picture5.TabIndex = 27;
            picture5.TabStop = false;
            // 
            // label8
            // 
            label8.ForeColor = System.Drawing.Color.DimGray;
            label8.Location = new System.Drawing.Point(91, 55);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(406, 39);
            label8.TabIndex = 26;
            label8.Text = "The template output will be encoded as an HTML page.";
            // 
            // picture6
            // 
            picture6.Image = ((System.Drawing.Image)(resources.GetObject("picture6.Image")));
            picture6.Location = new System.Drawing.Point(53, 54);
            picture6.Name = "picture6";
            picture6.Size = new System.Drawing.Size(32, 32);
            picture6.SizeMode = PictureBoxSizeMode.AutoSize;
            picture6.TabIndex = 25;
            picture6.TabStop = false;
            // 
            // radioXml
            // 
            radioXml.AutoSize = true;
            radioXml.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioXml.Location = new System.Drawing.Point(37, 174);
            radioXml.Name = "radioXml";
            radioXml.Size = new System.Drawing.Size(48, 17);
            radioXml.TabIndex = 24;
            radioXml.Text = "XML";
            radioXml.UseVisualStyleBackColor = true;
            // 
            // radioText
            // 
            radioText.AutoSize = true;
            radioText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioText.Location = new System.Drawing.Point(37, 104);
            radioText.Name = "radioText";
            radioText.Size = new System.Drawing.Size(81, 17);
            radioText.TabIndex = 23;
            radioText.Text = "Plain Text";
            radioText.UseVisualStyleBackColor = true;
            // 
            // radioHtml
            // 
            radioHtml.AutoSize = true;
            radioHtml.Checked = true;
            radioHtml.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            radioHtml.Location = new System.Drawing.Point(37, 35);
            radioHtml.Name = "radioHtml";
            radioHtml.Size = new System.Drawing.Size(52, 17);
            radioHtml.TabIndex = 22;
            radioHtml.TabStop = true;
            radioHtml.Text = "HTML";
            radioHtml.UseVisualStyleBackColor = true;
            // 
            // labelOutput
            // 
            labelOutput.Location = new System.Drawing.Point(22, 8);
            labelOutput.Name = "labelOutput";
            labelOutput.Size = new System.Drawing.Size(508, 20);
            labelOutput.TabIndex = 21;
            labelOutput.Text = "Page output type:";
            // 
            // NewTemplateWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            SetLastPageCancelable(true);
            Name = "CreateTemplateWizard";
            Pages.AddRange(new[] { welcomePage, typePage, outputPage });
            Text = "Template Wizard";
            Load += OnLoad;
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize) topPanelImage).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            welcomePage.ResumeLayout(false);
            welcomePage.PerformLayout();
            typePage.ResumeLayout(false);
            typePage.PerformLayout();
            ((ISupportInitialize) picture1).EndInit();
            ((ISupportInitialize) picture2).EndInit();
            ((ISupportInitialize) picture3).EndInit();
            outputPage.ResumeLayout(false);
            outputPage.PerformLayout();
            ((ISupportInitialize) picture4).EndInit();
            ((ISupportInitialize) picture5).EndInit();
            ((ISupportInitialize) picture6).EndInit();
            ((ISupportInitialize) lengthProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
