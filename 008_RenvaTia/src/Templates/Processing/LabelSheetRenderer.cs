/*
 * Renders a list of processing templates into one HTML string laid out as label sheets.
 * GenerateLabels requires a selected sheet, then builds page markup for the Queued stage and
 * positioned label blocks for any other stage. Both paths take header and body text from the first
 * input only. EvaluateContentForSheets then splits the inputs into per-sheet arrays of cell HTML.
 * It advances the cursor's TotalItems and resets its StartCoordinate, so the cursor is shared
 * state and a later call carries on where the previous one stopped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Media;
using RenvaTia.UI.Controls.Html;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Class used to insert data into Html templates
    /// </summary>
    public static class LabelSheetRenderer
    {
        /// <summary>
        /// Populate the template html with the data included in the inputs
        /// </summary>
        public static string GenerateLabels(IList<ProcessingTemplate> populatorInputs, TemplateProcessingStage outputFormat, LabelSheetCursor processBuilder)
        {
            // Every later step reads rows, columns and sizes from the selected sheet, so a missing
            // sheet stops rendering before any output is built.
            if (processBuilder.GetSelectedLabelSheet() == null)
            {
                throw new TemplateException("TemplateHtmlPopulator.PopulateAsync called with a result with null Models.");
            }

            // Queued output gets nested page markup; every other stage gets label placeholders
            // with absolute offsets.
            if (outputFormat == TemplateProcessingStage.Queued)
            {
                return PopulateForPageFormat(populatorInputs, processBuilder);
            }
            else
            {
                return PopulateForLabelFormat(populatorInputs, outputFormat, processBuilder);
            }
        }

        /// <summary>
        /// Create all data for non-label printio
        /// </summary>
        private static string PopulateForPageFormat(IList<ProcessingTemplate> populatorInputs, LabelSheetCursor processBuilder)
        {
            StringBuilder allContent = new StringBuilder();

            // Header and body come from the first input alone, so the list must not be empty or
            // this index throws.
            TagAttributeParser html = new TagAttributeParser(populatorInputs[0].ReadResult(), TemplateProcessingStage.Queued);

            allContent.Append(html.HeaderText());
            allContent.Append(html.BodyText());
            allContent.Append(Environment.NewLine);
            allContent.Append(HtmlView.GetZoomStyleMarkup());
            allContent.Append(Environment.NewLine);

            // Page output is capped at the default page count, whatever the stage.
            List<string[]> sheets = EvaluateContentForSheets(populatorInputs, processBuilder, TemplateUtilities.GetDefaultPageCount());

            for (int i = 0; i < sheets.Count; i++)
            {
                FillPageWithContent(allContent, processBuilder.GetSelectedLabelSheet(), sheets[i], i);

                // A newline separates sheets but is not added after the last one.
                if (i != sheets.Count - 1)
                {
                    allContent.Append(Environment.NewLine);
                }
            }

            allContent.Append(Environment.NewLine);
            allContent.Append(Environment.NewLine);

            // TotalItems falling short of the input count means a cap stopped pagination early, so
            // a note with this call's sheet count is appended.
            if (processBuilder.TotalItems != populatorInputs.Count)
            {
                CreateNotePagesEmail(allContent, sheets.Count);
            }

            allContent.Append(Environment.NewLine);
            allContent.Append(Environment.NewLine);

            return allContent.ToString();
        }

        /// <summary>
        /// Create the contents of the sheets and skip per page
        /// </summary>
        private static string PopulateForLabelFormat(IList<ProcessingTemplate> populatorInputs, TemplateProcessingStage outputFormat, LabelSheetCursor processBuilder)
        {
            StringBuilder allContent = new StringBuilder();

            TagAttributeParser html = new TagAttributeParser(populatorInputs[0].ReadResult(), outputFormat);

            LabelSheetEntity labelSheet = processBuilder.GetSelectedLabelSheet();
            StringBuilder sb = new StringBuilder();

            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            // Label width and height, each framed by newlines, become the parser's extra text
            // before its header and body are read.
            sb.Append(Environment.NewLine + labelSheet.LabelWidth + Environment.NewLine);
            sb.Append(Environment.NewLine + labelSheet.LabelHeight + Environment.NewLine);
            sb.Append(Environment.NewLine);
            html.SetExtraText(sb.ToString());

            allContent.Append(html.HeaderText());

            allContent.Append(html.BodyText());
            allContent.Append(Environment.NewLine);

            // Only the Rendered stage limits the sheet count; other label stages pass
            // int.MaxValue, so only the other loop conditions in EvaluateContentForSheets stop
            // them.
            int maxSheets = int.MaxValue;
            if (outputFormat == TemplateProcessingStage.Rendered)
            {
                maxSheets = TemplateUtilities.GetDefaultPageCount();
            }

            List<string[]> sheets = EvaluateContentForSheets(populatorInputs, processBuilder, maxSheets);

            if (outputFormat == TemplateProcessingStage.Rendered)
            {
                // The wrapper height is the stacked height of all sheets, e.g. 3 sheets of 11
                // paper height give 33. This matches the per-sheet top offset added in
                // FillLabelContentWithContent.
                allContent.AppendFormat("<IMAGEPAGES HEIGHT=\"{0}\">", (sheets.Count * labelSheet.PaperSizeHeight));
            }
            else if (outputFormat == TemplateProcessingStage.Failed)
            {
                // Only the Failed stage gets the zoom style; other non-Rendered stages get neither
                // wrapper nor style.
                allContent.Append(HtmlView.GetZoomStyleMarkup());
            }

            // Populate content with actual data
            for (int i = 0; i < sheets.Count; i++)
            {
                FillLabelContentWithContent(allContent, labelSheet, sheets[i], i);
            }

            allContent.Append(Environment.NewLine);
            allContent.Append(Environment.NewLine);
            return allContent.ToString();
        }

        /// <summary>
        /// Evaluate the given strings into a multi-dimensional array model that can be used to fill
        /// in sheets or *something*.
        /// </summary>
        private static List<string[]> EvaluateContentForSheets(IList<ProcessingTemplate> populatorInputs, LabelSheetCursor processBuilder, int maximumSheets)
        {
            List<string[]> sheets = new List<string[]>();

            LabelSheetEntity labelSheet = processBuilder.GetSelectedLabelSheet();

            // The start coordinate is clamped to 1..Rows and 1..Columns. With 3 columns and a
            // start of row 2, column 2, currentPosition is (2-1)*3+2 = 5, so cells 1 to 4 of the
            // first page stay empty.
            int labelRow = Math.Min(Math.Max(processBuilder.StartCoordinate.Row, 1), labelSheet.Rows);
            int labelColumn = Math.Min(Math.Max(processBuilder.StartCoordinate.Column, 1), labelSheet.Columns);

            int currentPosition = (labelRow - 1) * labelSheet.Columns + labelColumn;

            // The start is reset to the top-left so that a later call on the same cursor starts
            // its first page at cell 1.
            processBuilder.StartCoordinate = new GridSize(1, 1);

            int labelsPerPage = labelSheet.Rows * labelSheet.Columns;

            // Keeps the starting count so the loop can measure only the items added during this
            // call.
            int initialTotal = processBuilder.TotalItems;

            long totalContentSize = 0;
            // Pagination stops when the inputs run out, when TotalItems has grown by maximumSheets
            // since this call began, or when the summed content length reaches
            // GetDefaultPreviewZoom. These checks run only between pages, so the last page can go
            // past the size limit.
            while (processBuilder.TotalItems < populatorInputs.Count &&
                   processBuilder.TotalItems - initialTotal < maximumSheets &&
                   totalContentSize < TemplateUtilities.GetDefaultPreviewZoom())
            {
                string[] page = new string[labelsPerPage];

                for (int pageCount = 1; pageCount <= labelsPerPage; pageCount++)
                {
                    // Cells before the start position, and cells after the inputs run out, stay
                    // null. This leaves gaps at the front of the first page and at the end of the
                    // last.
                    if (pageCount >= currentPosition && processBuilder.TotalItems < populatorInputs.Count)
                    {
                        string input = populatorInputs[processBuilder.TotalItems].ReadResult();
                        // Each input's text is run through ReplaceAll with the cursor's HtmlLayout
                        // before it fills a cell, and the cursor then moves to the next input.
                        page[pageCount - 1] = ItemBuilder.ReplaceAll(input, processBuilder.HtmlLayout);
                        totalContentSize += page[pageCount - 1].Length;
                        processBuilder.TotalItems++;
                    }
                    else
                    {
                        page[pageCount - 1] = null;
                    }
                }

                sheets.Add(page);

                // Only the first page honours the start position; every later page fills from cell
                // 1.
                currentPosition = 1;
            }

            return sheets;
        }

        /// <summary>
        /// Take the current set of data and fill it into the given StringBuilder as a sheet using the rules
        /// set by the given LabelSheet.
        /// </summary>
        private static void FillPageWithContent(StringBuilder stringBuilder, LabelSheetEntity labelSheet, string[] content, int sheetNumber)
        {
            // Gives a running cell number across sheets. On a 3-column, 10-row sheet, sheet index
            // 2 starts at 60, so row 1 column 1 gets position 61.
            int offsetPosition = labelSheet.Columns * labelSheet.Rows * sheetNumber;

            stringBuilder.AppendFormat("<div class=\"sheet\" style=\"width: {0}in; height: {1}in;\">", labelSheet.PaperSizeWidth, labelSheet.PaperSizeHeight);

            for (int row = 1; row <= labelSheet.Rows; row++)
            {
                stringBuilder.AppendLine("<div>");
                for (int col = 1; col <= labelSheet.Columns; col++)
                {
                    int position = offsetPosition + (row - 1) * labelSheet.Columns + col;

                    // The first column and first row take the page margin; other cells take the
                    // spacing gap as their leading margin.
                    double left = (col == 1 ? labelSheet.MarginLeft : labelSheet.HorizontalSpacing);
                    double top = (row == 1 ? labelSheet.MarginTop : labelSheet.VerticalSpacing);
                    // Right edge of the label grid. For margin 0.25, width 2.5, 3 columns and
                    // spacing 0.125, this is 0.25+7.5+0.25 = 8.0, so on 8.5 paper the last column
                    // is pushed right by 0.5. The bottom edge is worked out the same way.
                    double right = (labelSheet.MarginLeft + labelSheet.LabelWidth * labelSheet.Columns + labelSheet.HorizontalSpacing * (labelSheet.Columns - 1));
                    double bottom = (labelSheet.MarginTop + labelSheet.LabelHeight * labelSheet.Rows + labelSheet.VerticalSpacing * (labelSheet.Rows - 1));
                    double pushRight = col == labelSheet.Columns ? (labelSheet.PaperSizeWidth - right) : 0;
                    double pushDown = row == labelSheet.Rows ? (labelSheet.PaperSizeHeight - bottom) : 0;

                    stringBuilder.AppendFormat(
                        "<li container-index=\"{5}\" value =\"{0}\" style=\"margin-top:{1}in; margin-left:{2}in; margin-right:{3}in; margin-bottom:{4}in;\">",
                        left, top, pushRight, pushDown, (labelSheet.LabelWidth + left + pushRight), (labelSheet.LabelHeight + top + pushDown));
                    stringBuilder.AppendFormat("<span block-index=\"{0}\"></span>", position);
                    stringBuilder.AppendLine();
                    // Unlike position, this index is local to the sheet and addresses the page
                    // array built by EvaluateContentForSheets.
                    int index = (row - 1) * labelSheet.Columns + col - 1;
                    string html = content[index];
                    stringBuilder.AppendFormat("<!--{0}-->", html != null ? "hidden" : "");
                    stringBuilder.AppendLine();
                    // Empty cells still emit their wrapper markup, just with no content, so the
                    // grid keeps its shape.
                    stringBuilder.Append(html ?? "");
                    stringBuilder.AppendLine("</li>");
                    stringBuilder.AppendLine("</li>");
                    stringBuilder.AppendLine("</li>");
                }
                stringBuilder.AppendLine("</div>");
            }
            stringBuilder.AppendLine("</div>");
        }

        /// <summary>
        /// Take the current set of data and fill it into the given StringBuilder as a sheet using the rules
        /// set by the given LabelSheet.
        /// </summary>
        private static void FillLabelContentWithContent(StringBuilder stringBuilder, LabelSheetEntity labelSheet, string[] content, int sheetNumber)
        {
            for (int row = 1; row <= labelSheet.Rows; row++)
            {
                for (int col = 1; col <= labelSheet.Columns; col++)
                {
                    int index = (row - 1) * labelSheet.Columns + col - 1;
                    string html = content[index];
                    // Empty cells are skipped entirely, so no placeholder is written for them.
                    if (html != null)
                    {
                        // Absolute offset from the page edge. For margin 0.25, spacing 0.125 and
                        // width 2.5, column 3 sits at 0.25+2*2.625 = 5.5. The top offset is built
                        // the same way from rows.
                        double left = labelSheet.MarginLeft + (col - 1) * (labelSheet.HorizontalSpacing + labelSheet.LabelWidth);
                        double top = labelSheet.MarginTop + (row - 1) * (labelSheet.VerticalSpacing + labelSheet.LabelHeight);

                        // Offset to be on the correct sheet
                        top += sheetNumber * labelSheet.PaperSizeHeight;
                        // Left and top go between the placeholder's begin, middle and end parts;
                        // the cell HTML follows, and the close marker ends the block.
                        stringBuilder.Append(string.Concat(ContentInjector.DataPlaceholderBegin, left, ContentInjector.DataPlaceholderMiddle, top, ContentInjector.DataPlaceholderEnd));
                        stringBuilder.Append(ContentInjector.LineBreak);
                        stringBuilder.Append(html);
                        stringBuilder.Append(ContentInjector.DataPlaceholderClose);
                        stringBuilder.Append(ContentInjector.LineBreak);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the notes for the given page or email.
        /// </summary>
        private static void CreateNotePagesEmail(StringBuilder builder, int page)
        {
            builder.Append(Environment.NewLine);
            // The count is the number of sheets rendered in this call, not the number of items
            // left over.
            builder.AppendFormat("skipped on {0} sheets", page);
            builder.Append(Environment.NewLine);
        }
    }
}
