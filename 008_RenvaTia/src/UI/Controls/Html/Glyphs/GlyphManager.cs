/*
 * Builds one HTML glyph table string from a fixed, ordered list of glyph entries and caches it for
 * the life of the process. GetGlyphs creates the Glyph objects, prefixing each image file name
 * with imageBase. BuildGlyphTable joins their GlyphTableRow values in list order. The public
 * GlyphTable property calls BuildGlyphTable only while the cached field is still null, so later
 * reads get the same string back.
 */
using System.Collections;
using System.Text;
using Selteza.Shared;
using Selteza.Shared.Utility;

namespace RenvaTia.UI.Controls.Html.Glyphs
{
    /// <summary>
    /// Static holder with no instance state. The cache field and the image prefix are shared by
    /// every caller in the process.
    /// </summary>
    public static class GlyphManager
    {
        /// <summary>
        /// Callers read only this property. The list and builder methods stay private to the class.
        /// </summary>
        public static string GlyphTable
        {
            get
            {
                // The null check is the only thing that tells whether the table has been built. An
                // empty result is still non-null, so an empty string from BuildGlyphTable would be
                // cached and never rebuilt.
                if (glyphTable == null)
                {
                    // The result is stored in the static field, so the list allocation and string
                    // join below run once, on the first read of the property.
                    glyphTable = BuildGlyphTable();
                }
                // Every later read returns this stored string. Changes made afterwards to
                // imageBase or to the list in GetGlyphs show up only if the field is null again.
                return glyphTable;
            }
        }

        /// <summary>
        /// Starts as null so the property can tell "not yet built" apart from a built table.
        /// </summary>
        private static string glyphTable = null;
        /// <summary>
        /// Prefix added in front of every image file name in GetGlyphs. With the current empty
        /// value the first entry's path is just "esota.gif". With a value of "img/" it would be
        /// "img/esota.gif". Because the prefix is read while the list is built, it must be set
        /// before the first read of GlyphTable to have any effect.
        /// </summary>
        private static string imageBase = "";

        /// <summary>
        /// Concatenates the row text of each glyph into one string and adds no separator, so any
        /// markup between rows must come from GlyphTableRow itself.
        /// </summary>
        private static string BuildGlyphTable()
        {
            // This local StringBuilder has the same name as the static field and hides it inside
            // this method. The field is assigned only by the property getter.
            StringBuilder glyphTable = new StringBuilder();
            // The ArrayList is not generic, so foreach casts each element to Glyph. An element of
            // any other type would throw InvalidCastException here and the table would not be
            // cached.
            foreach (Glyph glyph in GetGlyphs())
            {
                // Rows go in exactly the order the entries are listed in GetGlyphs, so reordering
                // that list reorders the output table.
                glyphTable.Append(glyph.GlyphTableRow);
            }
            // Returns the joined rows to the property, which stores them in the cache field.
            return glyphTable.ToString();
        }

        /// <summary>
        /// Returns a fresh list on every call. It is reached through BuildGlyphTable, so with the
        /// cache in place it normally runs once per process.
        /// </summary>
        [ActionTiming]
        static ArrayList GetGlyphs()
        {
            // Shared value passed as the last constructor argument of every entry except
            // contmp.gif, which passes 16 in its place.
            int size = 17;
            // Every entry passes "/" as its first argument. The fourth argument varies per entry.
            // Several file names appear twice, once as CloseTag and once as OpenTag. Most of these
            // pairs share the same fourth value, but some differ, such as oa.gif with 40 and 62. A
            // few file names appear in more than one pair with different values, such as en.gif
            // with 58, 28 and 22. ooho.gif is the only BothTags entry. Some names appear with only
            // one tag type, such as contmp.gif, esotmp.gif and b.gif.
            return new ArrayList {
            new Glyph("/", GlyphType.CloseTag, imageBase + "esota.gif", 22, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "enskitsota.gif", 38, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "kwa.gif", 58, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "kwa.gif", 58, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "k.gif", 58, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "k.gif", 58, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "e.gif", 22, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "e.gif", 22, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "re.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "re.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "o.gif", 62, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "o.gif", 62, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "esotmp.gif", 18, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "o.gif", 62, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "o.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "osze.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "osze.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "onayt.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "onayt.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ooyu.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ooyu.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "oh.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "oh.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohn.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohn.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohan.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohan.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "onay.gif", 32, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "onay.gif", 50, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohay.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohay.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ou.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ou.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "a.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "a.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "si.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "si.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "oa.gif", 40, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "oa.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohtu.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohtu.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ot.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ot.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "otu.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "otu.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "oo.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "oo.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "oou.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "oou.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "o22.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "o22.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "esota.gif", 38, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "enskia.gif", 22, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "enskia.gif", 22, size),
            new Glyph("/", GlyphType.BothTags, imageBase + "ooho.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohtiia.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohtiia.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohahh.gif", 20, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohahh.gif", 20, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ooau.gif", 40, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ooau.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ooay.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ooay.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "oyh.gif", 24, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "oyh.gif", 38, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ohh.gif", 23, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ohh.gif", 23, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "en.gif", 58, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "en.gif", 58, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ent.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ent.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "enha.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "enha.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ennde.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "contmp.gif", 19, 16),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ennde.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "endo.gif", 44, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "endo.gif", 44, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "entma.gif", 58, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "entma.gif", 58, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ene.gif", 58, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ene.gif", 58, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "e.gif", 22, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "entde.gif", 40, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "entde.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "as.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "as.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "en.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "en.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "b.gif", 48, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "enjam.gif", 62, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "enjam.gif", 62, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "eno.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "eno.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "en.gif", 22, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "en.gif", 22, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "ens.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "ens.gif", 28, size),
            new Glyph("/", GlyphType.CloseTag, imageBase + "enjay.gif", 28, size),
            new Glyph("/", GlyphType.OpenTag, imageBase + "enjay.gif", 28, size)
            };
        }
    }
}
