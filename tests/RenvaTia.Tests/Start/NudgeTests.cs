/*
 * Checks how NudgeXmlParser.ParseNudgeOption reads one Option element from the server's XML. A
 * well-formed element becomes an option tied to the nudge passed in, and each of four malformed
 * elements makes the parser throw NudgeException.
 */
using System.Xml.Linq;
using RenvaTia.ApplicationCore.Nudges;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The licence server's nudges (checked every 8 hours): each option of a nudge is read from its XML, and an option
    /// whose ids, name or action can't be read is refused
    /// </summary>
    public class NudgeTests
    {
        [Fact]
        public void NudgeOptionIsReadFromTheServersXml()
        {
            Nudge nudge = new Nudge(7, NudgeKind.ApplicationLoaded);
            // The Name has spaces around it to show that the parser trims the text, and ActionType
            // 1 should read back as Close.
            XElement xml = XElement.Parse(
                "<Option><MessageId>12</MessageId><ImageId>3</ImageId><Name> Remind me later </Name><ActionType>1</ActionType></Option>");

            NudgeOption option = NudgeXmlParser.ParseNudgeOption(nudge, xml);

            Assert.Equal(12, option.NudgeOptionID);
            Assert.Equal(3, option.ImageId);
            Assert.Equal("Remind me later", option.Text);
            Assert.Equal(NudgeOptionActionType.Close, option.ActionType);
            // Assert.Same checks that the option keeps the very nudge it was parsed for.
            Assert.Same(nudge, option.Owner);
        }

        /// <summary>
        /// Each case breaks exactly one field: a non-numeric MessageId, an empty ImageId, a missing
        /// Name, or a word instead of a number for ActionType.
        /// </summary>
        [Theory]
        [InlineData("<Option><MessageId>x</MessageId><ImageId>3</ImageId><Name>A</Name><ActionType>1</ActionType></Option>")]
        [InlineData("<Option><MessageId>12</MessageId><ImageId></ImageId><Name>A</Name><ActionType>1</ActionType></Option>")]
        [InlineData("<Option><MessageId>12</MessageId><ImageId>3</ImageId><ActionType>1</ActionType></Option>")]
        [InlineData("<Option><MessageId>12</MessageId><ImageId>3</ImageId><Name>A</Name><ActionType>close</ActionType></Option>")]
        public void UnreadableNudgeOptionIsRefused(string xml)
        {
            Assert.Throws<NudgeException>(() => NudgeXmlParser.ParseNudgeOption(new Nudge(7, NudgeKind.ApplicationLoaded), XElement.Parse(xml)));
        }
    }
}
