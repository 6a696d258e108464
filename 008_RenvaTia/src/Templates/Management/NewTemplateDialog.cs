/*
 * Adds snippet creation to the name-and-folder dialog. After the base checks pass, it builds a
 * Standard HTML template with an empty skeleton XSL in the chosen folder, taking the folder's
 * tree, and saves it. CreatedTemplate is set only when the save succeeds, so it stays null on
 * Cancel or failure.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Management.Skeletons;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Creates a new snippet: asks for its name and folder, and saves it
    /// </summary>
    public class NewTemplateDialog : TemplateNameDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NewTemplateDialog(TemplateFolderEntity folder, TemplateFolderState folderState) : base(string.Empty, folderState)
        {
            Text = "New Snippet";
            // The setter ignores a null folder and leaves the tree's own selection.
            SelectedFolder = folder;
        }

        /// <summary>
        /// The snippet that was created
        /// </summary>
        public TemplateEntity CreatedTemplate { get; private set; }

        /// <summary>
        /// OK clicked: create and save the snippet
        /// </summary>
        protected override void OnOK(object sender, EventArgs e)
        {
            base.OnOK(sender, e);
            // The base sets OK only when both a name and a folder were given; otherwise nothing is
            // created.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            TemplateEntity template = new TemplateEntity();
            TemplateUtilities.InitializeTemplate(template, TemplateType.Standard, TemplateOutputFormat.Html);
            template.Name = TemplateName;
            template.Xsl = TemplateSkeletons.Wrap(string.Empty);
            template.ParentFolder = SelectedFolder;
            template.TemplateTree = SelectedFolder.TemplateTree;

            try
            {
                TemplateOperations.SaveTemplate(template);
                CreatedTemplate = template;
            }
            catch (TemplateException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                // Undoes the OK that the base set, so the modal dialog stays open after the error
                // instead of closing.
                DialogResult = DialogResult.None;
            }
        }
    }
}
