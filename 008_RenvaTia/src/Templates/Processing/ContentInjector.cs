using System;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// The markup a label's html is placed in on a label sheet: a block at a left/top offset in inches
    /// </summary>
    public static class ContentInjector
    {
        /// <summary>Opens the block; the left offset follows</summary>
        public const string DataPlaceholderBegin = "<div style=\"position: absolute; overflow: hidden; left: ";

        /// <summary>Between the left and the top offset</summary>
        public const string DataPlaceholderMiddle = "in; top: ";

        /// <summary>Ends the block's opening tag after the top offset</summary>
        public const string DataPlaceholderEnd = "in;\">";

        /// <summary>Closes the block</summary>
        public const string DataPlaceholderClose = "</div>";

        /// <summary>Line break between the parts</summary>
        public static readonly string LineBreak = Environment.NewLine;
    }
}
