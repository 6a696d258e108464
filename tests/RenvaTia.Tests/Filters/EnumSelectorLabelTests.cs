using System.ComponentModel;
using System.Drawing;
using RenvaTia.Filters.Content.Editors;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The filter editor's choice label: the value it shows and the colour of its condition level.</summary>
    public class EnumSelectorLabelTests
    {
        enum Shade
        {
            [Description("Light blue")] LightBlue,
            Dark
        }

        // A label loaded with an enum's values shows the chosen value's description (else its name)
        [Fact]
        public void LabelShowsTheChosenValue()
        {
            using (EnumSelectorLabel label = new EnumSelectorLabel())
            {
                label.LoadEnumType(typeof(Shade));
                label.SetSelectedValue(Shade.LightBlue);
                Assert.Equal("Light blue", label.Text);
                Assert.Equal(Shade.LightBlue, label.GetSelectedValue());

                label.SetSelectedValue(Shade.Dark);
                Assert.Equal("Dark", label.Text);
            }
        }

        // Each condition level has its colour and the label keeps it against a set fore colour; the join editor's Red is the parent group's
        [Fact]
        public void ToneGivesTheColour()
        {
            using (EnumSelectorLabel label = new EnumSelectorLabel())
            {
                Assert.Equal(Color.Green, label.ForeColor);
                label.SetTone(LabelColorKind.CurrentField);
                label.ForeColor = Color.Black;
                Assert.Equal(Color.Blue, label.ForeColor);
                label.SetTone(LabelColorKind.Red);
                Assert.Equal(Color.Red, label.ForeColor);
            }
        }
    }
}
