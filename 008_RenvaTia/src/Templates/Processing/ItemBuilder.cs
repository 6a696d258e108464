using System.Collections.Generic;
using System.Text;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Builds the html put out for template results, from the cursor's place on: labels laid out on their sheets,
    /// other results one after another, each on its own page
    /// </summary>
    public static class ItemBuilder
    {
        const string PageBreak = "<div style=\"page-break-before: always;\"></div>";

        /// <summary>
        /// The html of the next results for the stage; the cursor moves past the results built in. Saving takes one result at a time.
        /// </summary>
        public static string Build(IList<ProcessingTemplate> items, TemplateProcessingStage stage, LabelSheetCursor cursor)
        {
            if (cursor.GetTemplateType() == TemplateType.Label)
            {
                cursor.HtmlLayout = stage;
                return LabelSheetRenderer.GenerateLabels(items, stage, cursor);
            }

            if (stage == TemplateProcessingStage.Saving)
            {
                return items[cursor.TotalItems++].ReadResult();
            }

            TagAttributeParser first = new TagAttributeParser(items[cursor.TotalItems].ReadResult(), stage);
            StringBuilder html = new StringBuilder(first.HeaderText());

            int pages = 0;
            while (cursor.TotalItems < items.Count && pages < TemplateUtilities.GetDefaultPageCount())
            {
                if (pages > 0)
                {
                    html.Append(PageBreak);
                }

                html.Append(ReplaceAll(items[cursor.TotalItems].ReadResult(), stage));
                cursor.TotalItems++;
                pages++;
            }

            return html.ToString();
        }

        /// <summary>
        /// The html for a print job's output mode: printed output as rendered, previews as pages
        /// </summary>
        public static string Build(IList<ProcessingTemplate> items, TemplateOutputMode mode, LabelSheetCursor cursor)
        {
            return Build(items, mode == TemplateOutputMode.Print ? TemplateProcessingStage.Rendering : TemplateProcessingStage.Queued, cursor);
        }

        /// <summary>
        /// The body of one result's html as it is laid into the output for the stage
        /// </summary>
        public static string ReplaceAll(string html, TemplateProcessingStage stage)
        {
            return new TagAttributeParser(html, stage).BodyText();
        }
    }
}
