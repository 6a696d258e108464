using RenvaTia.Templates.Saving;
using RenvaTia.UI.Controls.Html;
using Xunit;

namespace RenvaTia.Tests.Templates
{
    /// <summary>What template output turns into outside the HTML: the file it is saved as, the plain text part of an email.</summary>
    public class TemplateOutputTextTests
    {
        [Fact]
        public void SavedFileNameAndFolderLoseWhatTheDiskRefuses()
        {
            Assert.Equal("Invoice 1001.html", PathUtility.CleanFileName("Invoice <10|01>?.html"));
            Assert.Equal("/tmp/Orders 1001/May", PathUtility.CleanFolderPath("/tmp/Orders \"1001\"/May"));
        }

        [Fact]
        public void EmailPlainTextIsTheHtmlText()
        {
            string html = "<html><head><style>b { color: red }</style></head><body><p>Dear&nbsp;Ann,</p><div>Order <b>1001</b>   shipped<br>Thanks</div><script>x()</script></body></html>";

            Assert.Equal("Dear Ann,\nOrder 1001 shipped\nThanks", HtmlUtility.SanitizeHtml(html));
        }
    }
}
