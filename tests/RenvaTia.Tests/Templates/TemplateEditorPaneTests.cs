/*
 * Walks TemplatePreviewDefaults through its cycle. Initialize comes first, then SetState with a
 * template, then CreateState, which copies the XSL text box back into that template, and finally
 * Clear, which drops the template.
 */
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Management;
using Xunit;

namespace RenvaTia.Tests.Templates
{
    /// <summary>The template management form's editor pane: the selected template's XSL is edited there and written back before it is saved.</summary>
    public class TemplateEditorPaneTests
    {
        [Fact]
        public void EditedXslIsWrittenBackToTheLoadedTemplateOnly()
        {
            TemplateEntity template = new TemplateEntity { Name = "Invoice", Xsl = "<old/>" };

            using (TemplatePreviewDefaults pane = new TemplatePreviewDefaults())
            {
                pane.Initialize();
                TextBox xslBox = pane.Controls.OfType<TextBox>().Single();
                // Before any template is loaded the box is disabled, so nothing can be typed with
                // no target.
                Assert.False(xslBox.Enabled);

                pane.SetState(template);
                Assert.Equal("<old/>", xslBox.Text);
                xslBox.Text = "<new/>";
                pane.CreateState();
                Assert.Equal("<new/>", template.Xsl);

                pane.Clear();
                Assert.Null(pane.LoadedTemplate);
                // After Clear there is no loaded template, so CreateState writes nothing and the
                // earlier edit stays.
                pane.CreateState();
                Assert.Equal("<new/>", template.Xsl);
            }
        }
    }
}
