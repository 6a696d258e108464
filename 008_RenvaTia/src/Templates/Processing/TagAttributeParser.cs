using System;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Splits template markup into its leading tags and the sections that follow them
    /// </summary>
    public class TagAttributeParser
    {
        private string text;
        private TemplateProcessingStage stage;
        private string openingTag;
        private string rootTag;
        private string sectionTag;
        private string sectionContent;
        private string elementTag;
        private string elementContent;
        private string extraText;

        private static readonly string stageMarkup = ResourceLookup.CreateTimeout("", 19);

        /// <summary>
        /// Constructor
        /// </summary>
        public TagAttributeParser(string text, TemplateProcessingStage stage)
        {
            this.text = text;
            this.stage = stage;
            openingTag = FindStartTag(ResourceLookup.CreateTimeout("", 8));
            rootTag = FindStartTag(ResourceLookup.CreateTimeout("", 8));
            ParseSection();
            ParseElement();
        }

        /// <summary>
        /// The complete text, rebuilt from all the parsed parts
        /// </summary>
        public string BuildFullText()
        {
            return HeaderText() + BodyText() + GetElementName() + GetElementSuffix() + ResourceLookup.CreateTimeout("", 16);
        }

        /// <summary>
        /// The leading tags of the text
        /// </summary>
        public string HeaderText()
        {
            return openingTag + rootTag;
        }

        /// <summary>
        /// The first section, with the user folder reference, stage markup and extra text spliced in
        /// </summary>
        public string BodyText()
        {
            string extra = !string.IsNullOrEmpty(extraText) ? ResourceLookup.CreateTimeout("", 2) + extraText + ResourceLookup.CreateTimeout("", 2) : "";

            return sectionTag + GetUserFolderReference() +
                ((stage == TemplateProcessingStage.Queued || stage == TemplateProcessingStage.Failed) ? stageMarkup : "") +
                extra + sectionContent + ResourceLookup.CreateTimeout("", 2);
        }

        /// <summary>
        /// Markup that references the user's application data folder
        /// </summary>
        private string GetUserFolderReference()
        {
            return string.Format(ResourceLookup.CreateTimeout("", 8), AppDataPaths.GetOrCreateUserFolder() + ResourceLookup.CreateTimeout("", 8));
        }

        /// <summary>
        /// Extra text to splice into the first section
        /// </summary>
        public string GetExtraText()
        {
            return extraText;
        }

        /// <summary>
        /// Sets the extra text to splice into the first section
        /// </summary>
        public void SetExtraText(string value)
        {
            extraText = value;
        }

        /// <summary>
        /// The start tag of the second section
        /// </summary>
        public string GetElementName()
        {
            return elementTag;
        }

        /// <summary>
        /// The content of the second section
        /// </summary>
        public string GetElementSuffix()
        {
            return elementContent;
        }

        /// <summary>
        /// Parses the first section of the text
        /// </summary>
        private void ParseSection()
        {
            string startTag;
            string content;

            if (TryExtractElement(ResourceLookup.CreateTimeout("", 13), out startTag, out content, false))
            {
                sectionTag = startTag;
                sectionContent = content;
                return;
            }

            sectionTag = ResourceLookup.CreateTimeout("", 13);
            sectionContent = "";
        }

        /// <summary>
        /// Parses the second section of the text
        /// </summary>
        private void ParseElement()
        {
            string startTag;
            string content;

            if (TryExtractElement(ResourceLookup.CreateTimeout("", 19), out startTag, out content, true))
            {
                elementTag = startTag;
                elementContent = content;
                return;
            }

            elementTag = ResourceLookup.CreateTimeout("", 19);
            elementContent = "";
        }

        /// <summary>
        /// Finds the start tag of the given element and the content up to its closing tag
        /// </summary>
        private bool TryExtractElement(string tagName, out string startTag, out string content, bool useLastClosingTag)
        {
            int start = -1;
            int end = -1;

            if (TryFindStartTag(tagName, out start, out end))
            {
                startTag = text.Substring(start, 1 + end - start);

                int closeIndex;
                if (useLastClosingTag)
                {
                    closeIndex = text.LastIndexOf(ResourceLookup.CreateTimeout("", 11) + tagName, text.Length, StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    closeIndex = text.IndexOf(ResourceLookup.CreateTimeout("", 11) + tagName, end, StringComparison.OrdinalIgnoreCase);
                }

                if (closeIndex != -1)
                {
                    content = text.Substring(end + 1, closeIndex - end - 1);
                    return true;
                }
            }

            startTag = null;
            content = null;
            return false;
        }

        /// <summary>
        /// Gets the complete start tag of the given element, or null if there is none
        /// </summary>
        private string FindStartTag(string tagName)
        {
            int start;
            int end;

            if (TryFindStartTag(tagName, out start, out end))
            {
                return text.Substring(start, 1 + (end - start));
            }

            return null;
        }

        /// <summary>
        /// Finds where the start tag of the given element begins and ends
        /// </summary>
        private bool TryFindStartTag(string tagName, out int start, out int end)
        {
            start = -1;
            end = -1;

            start = text.IndexOf(ResourceLookup.CreateTimeout("", 14) + tagName, 0, StringComparison.OrdinalIgnoreCase);
            if (start == -1)
            {
                return false;
            }

            end = FindTagEnd(start + 1);
            if (end == -1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the closing bracket of a tag, skipping brackets within quoted attribute values
        /// </summary>
        private int FindTagEnd(int startIndex)
        {
            bool inSingleQuote = false;
            bool inDoubleQuote = false;

            for (int index = startIndex; index < text.Length; index++)
            {
                if (!inSingleQuote && !inDoubleQuote && text[index] == '>')
                {
                    return index;
                }

                if (text[index] == '\'' && !inDoubleQuote)
                {
                    inSingleQuote = !inSingleQuote;
                }

                if (text[index] == '"' && !inSingleQuote)
                {
                    inDoubleQuote = !inDoubleQuote;
                }
            }

            return -1;
        }
    }
}
