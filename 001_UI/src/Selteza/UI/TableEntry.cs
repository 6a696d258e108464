namespace Selteza.UI
{
    /// <summary>
    /// One row of the html editor's glyph table (ResourceTable): the image shown for a tag.
    /// </summary>
    internal class TableEntry
    {
        private readonly string tag;
        private readonly int kind;
        private readonly string image;
        private readonly int width;
        private readonly int height;

        /// <param name="kind">0 = opening tag, 1 = closing tag, 2 = both</param>
        public TableEntry(string tag, int kind, string image, int width, int height)
        {
            this.tag = tag;
            this.kind = kind;
            this.image = image;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The row in the glyph table format "%%tag^^%%image^^%%kind^^%%alignment^^%%position^^%%direction^^%%width^^%%height^^**",
        /// for every alignment, position and direction (3).
        /// </summary>
        public string ToRow()
        {
            return "%%" + tag + "^^%%" + image + "^^%%" + kind + "^^%%3^^%%3^^%%3^^%%" + width + "^^%%" + height + "^^**";
        }
    }
}
