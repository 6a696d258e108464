using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Controls;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The highlighter that switches controls between their own style and the struck-out style of a disabled filter.</summary>
    public class ControlHighlighterTests
    {
        // Once the highlighter is gone, the controls keep drawing with their own font, which their parent still holds
        [Fact]
        public void ControlsKeepTheirFontAfterTheHighlighterIsDisposed()
        {
            using (Panel parent = new Panel { Font = new Font("Tahoma", 8.25F) })
            using (Label label = new Label { Text = "Orders" })
            {
                parent.Controls.Add(label);

                using (ControlHighlighter highlighter = new ControlHighlighter(label))
                {
                    highlighter.ApplyHighlight(false);
                    Assert.True(label.Font.Strikeout);
                    highlighter.ApplyHighlight(true);
                }

                Assert.True(parent.Font.GetHeight() > 0);
                Assert.Equal(parent.Font.Height, label.Font.Height);
            }
        }
    }
}
