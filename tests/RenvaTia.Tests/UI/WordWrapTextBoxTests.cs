using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.UI
{
    /// <summary>The text box that shows a long text cut to its width while keeping the whole text.</summary>
    public class WordWrapTextBoxTests
    {
        // A text too long for the box shows cut with "...", Text still gives the whole text; widening shows it whole
        [Fact]
        public void LongTextShowsCutButKeepsWholeText()
        {
            string text = "A rather long description of the store that cannot fit";

            using (WordWrapTextBox box = new WordWrapTextBox { Width = 60 })
            {
                box.Text = text;

                Assert.Equal(text, box.Text);
                Assert.EndsWith("...", ((System.Windows.Forms.TextBox) box).Lines[0]);

                box.Width = 2000;

                Assert.Equal(text, ((System.Windows.Forms.TextBox) box).Lines[0]);
            }
        }
    }
}
