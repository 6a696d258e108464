/*
 * Shows a TemplateEditor filled from one template. On OK it has the editor write its values back
 * into that same entity and saves the entity through TemplateOperations. The dialog closes with OK
 * only after both steps succeed; if either fails, it stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Edits the settings of a template (TemplateEditor) and saves them on OK
    /// </summary>
    public class EditTemplateDlg : Form
    {
        readonly TemplateEntity template;
        readonly TemplateEditor editor = new TemplateEditor();

        /// <summary>
        /// Constructor
        /// </summary>
        public EditTemplateDlg(TemplateEntity template)
        {
            this.template = template;

            Text = "Template Settings - " + template.Name;
            ClientSize = new Size(560, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            editor.Location = new Point(0, 0);
            editor.Size = new Size(560, 440);
            // Anchored on all sides, the editor grows with the form, while the buttons stay in the
            // bottom-right corner.
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // OK has no DialogResult of its own, so clicking it or pressing Enter closes nothing
            // until OnOK sets one.
            Button ok = new Button { Text = "OK", Location = new Point(392, 448), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button cancel = new Button { Text = "Cancel", Location = new Point(473, 448), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { editor, ok, cancel });

            editor.LoadTemplate(template);
        }

        /// <summary>
        /// OK clicked: apply the settings to the template and save it
        /// </summary>
        void OnOK(object sender, EventArgs e)
        {
            if (!editor.TrySaveToTemplate())
            {
                return;
            }

            try
            {
                TemplateOperations.SaveTemplate(template);
                DialogResult = DialogResult.OK;
            }
            catch (TemplateException ex)
            {
                // After a failed save the entity already holds the editor's values. The dialog
                // stays open because DialogResult is left unset.
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
