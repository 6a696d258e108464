using RenvaTia.Filters.Content.Editors.ValueEditors;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The value editor of the numeric filter conditions: the text it reads as a number.</summary>
    public class NumericConditionEditorTests
    {
        // Text that is no number, or a number too large for the type, is reported as not valid, for a number type of its own parse or another
        [Fact]
        public void TextThatIsNoNumberIsNotValid()
        {
            Assert.True(NumericConditionEditor<float>.TryParseValue("25", out float value));
            Assert.Equal(25f, value);
            Assert.False(NumericConditionEditor<int>.TryParseValue("abc", out int _));
            Assert.False(NumericConditionEditor<float>.TryParseValue("abc", out float _));
            Assert.False(NumericConditionEditor<short>.TryParseValue("70000", out short _));
        }
    }
}
