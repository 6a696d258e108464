namespace RenvaTia.UI.Controls.Html.Glyphs
{
    /// <summary>
    /// Whether a glyph stands at an element's opening or closing tag (MSHTML's glyph table tag types)
    /// </summary>
    public enum GlyphType
    {
        OpenTag = 0,
        CloseTag = 1,
        BothTags = 2
    }

    /// <summary>
    /// One image the HTML view draws at a tag in edit mode; GlyphTableRow is its entry in MSHTML's glyph table.
    /// </summary>
    public class Glyph
    {
        private readonly string tag;
        private readonly GlyphType type;
        private readonly string image;
        private readonly int width;
        private readonly int height;

        public Glyph(string tag, GlyphType type, string image, int width, int height)
        {
            this.tag = tag;
            this.type = type;
            this.image = image;
            this.width = width;
            this.height = height;
        }

        public string GlyphTableRow =>
            string.Format("%%%%{0}^^%%{1}^^%%{2}^^%%3^^%%3^^%%4^^%%{3}^^%%{4}^^%%{3}^^%%{4}^^**", tag, image, (int) type, width, height);
    }
}
