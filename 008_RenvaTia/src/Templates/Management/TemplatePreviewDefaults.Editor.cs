using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// The template management form's editor pane: shows the selected template's XSL for editing and writes it back
    /// </summary>
    public partial class TemplatePreviewDefaults : UserControl
    {
        readonly TextBox xslBox = new TextBox();

        /// <summary>
        /// The template shown in the editor, null when none is
        /// </summary>
        public TemplateEntity LoadedTemplate { get; private set; }

        /// <summary>
        /// Sets up the editor's text box
        /// </summary>
        public void Initialize()
        {
            xslBox.Multiline = true;
            xslBox.ScrollBars = ScrollBars.Both;
            xslBox.WordWrap = false;
            xslBox.AcceptsTab = true;
            xslBox.AcceptsReturn = true;
            xslBox.Dock = DockStyle.Fill;
            Controls.Add(xslBox);
            Clear();
        }

        /// <summary>
        /// Shows the template in the editor
        /// </summary>
        public void SetState(TemplateEntity template)
        {
            LoadedTemplate = template;
            xslBox.Text = template.Xsl;
            xslBox.Enabled = true;
        }

        /// <summary>
        /// Writes the edited XSL back to the loaded template
        /// </summary>
        public void CreateState()
        {
            if (LoadedTemplate != null && LoadedTemplate.Xsl != xslBox.Text)
            {
                LoadedTemplate.Xsl = xslBox.Text;
            }
        }

        /// <summary>
        /// Empties the editor
        /// </summary>
        public void Clear()
        {
            LoadedTemplate = null;
            xslBox.Text = string.Empty;
            xslBox.Enabled = false;
        }
    }
}
