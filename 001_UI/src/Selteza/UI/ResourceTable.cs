/*
 * Builds one string by joining rows from a fixed, hard-coded list of TableEntry objects, and keeps
 * that string in a static cache so the list is built and rendered only once per cached value.
 * Table is the only public entry point. On first use it calls BuildTable, which gets the list from
 * CreateEntries and appends each entry's ToRow output in list order. Every entry's third argument
 * is resourcePrefix joined with a per-entry value, so these steps share both static fields.
 * Callers never create an instance and use only the static Table method.
 */
namespace Selteza.UI
{
    using System.Collections;
    using System.Text;

    /// <summary>
    /// Holds only static state and static methods, and the private constructor below means the type
    /// is used only through Table.
    /// </summary>
    public class ResourceTable
    {
        /// <summary>
        /// Null means the table has not been built yet, and Table tests this to decide whether to
        /// build it. Once assigned, the same string is returned on every later call.
        /// </summary>
        private static string cachedTable = null;
        /// <summary>
        /// string.Concat puts this in front of the third argument of every entry in CreateEntries,
        /// so changing it changes all of those values at once. Static initializers run when the
        /// class is first initialized, before Table can run, so it is set before CreateEntries
        /// reads it.
        /// </summary>
        private static string resourcePrefix = StringDecoder.a("");

        /// <summary>
        /// Private and empty so no code outside this class can create an instance.
        /// </summary>
        private ResourceTable()
        {
        }

        /// <summary>
        /// Returns the rendered table. The first call builds it, and later calls return the same
        /// cached string.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static string Table()
        {
            // The cache is filled only when this check finds null, so once it holds a value
            // BuildTable is not reached from here again.
            if (cachedTable == null)
            {
                // Storing the result lets later calls skip CreateEntries and all row rendering. If
                // BuildTable throws, the field stays null and the next call tries again.
                cachedTable = BuildTable();
            }
            // Every caller gets this same string instance, and because strings are immutable none
            // of them can change the cached table.
            return cachedTable;
        }

        /// <summary>
        /// Renders the whole table as one string. Each entry adds its ToRow text with nothing
        /// inserted between rows, so any separators must come from ToRow itself. An empty list
        /// would give an empty string, and Table would cache it because it is not null.
        /// </summary>
        private static string BuildTable()
        {
            // A StringBuilder avoids creating a new intermediate string for every appended row.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // A fresh list is created on each call and is dropped once the string is produced.
            System.Collections.ArrayList entries = CreateEntries();
            // foreach over a non-generic ArrayList casts each element to TableEntry, and any other
            // element type would throw InvalidCastException. CreateEntries adds only TableEntry
            // objects, so the cast holds for every element.
            foreach (TableEntry entry in entries)
            {
                // Rows appear in the output in the order CreateEntries added them, because
                // ArrayList keeps items in insertion order.
                builder.Append(entry.ToRow());
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds the fixed list of entries in a set order. Each TableEntry gets a first value
        /// passed through StringDecoder.a, a small integer (0, 1 or 2 here), resourcePrefix joined
        /// with a second value, and two numbers. Most first values appear twice in a row, once with
        /// 1 and then once with 0, and the second values of such a pair share a common leading
        /// part.
        /// </summary>
        private static System.Collections.ArrayList CreateEntries()
        {
            // ArrayList stores elements as object, so the cast back to TableEntry happens later in
            // BuildTable's foreach.
            System.Collections.ArrayList entries = new System.Collections.ArrayList();
            // Pairs follow this pattern: the 1 entry comes first, then the 0 entry with the same
            // first value. Here the fourth argument differs within the pair (22 here, 0x26 = 38 on
            // the next line), so the two entries of a pair need not carry the same numbers.
            entries.Add(new TableEntry(StringDecoder.a("ᓊ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒖᒬᒵᒸᒼᒮ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓊ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒖᒸᒹᒮᒷ")), 0x26, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓊᓍᓍᓛᓎᓜᓜ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒭᒭᒻᒮᒼᒼᒖᒬᒵᒸᒼᒮ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓊᓍᓍᓛᓎᓜᓜ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒭᒭᒻᒮᒼᒼᒖᒸᒹᒮᒷ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓊᓙᓙᓕᓎᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒹᒹᒵᒮᒽᒖᒬᒵᒸᒼᒮ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓊᓙᓙᓕᓎᓝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒪᒹᒹᒵᒮᒽᒖᒸᒹᒮᒷ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒖᒬᒵᒸᒼᒮ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒖᒸᒹᒮᒷ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋᓒᓐ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒲᒰᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋᓒᓐ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒲᒰᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋᓕᓘᓌᓔᓚᓞᓘᓝᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒵᒸᒬᒴᒺᒖᒬᒵᒸᒼᒮ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓋᓕᓘᓌᓔᓚᓞᓘᓝᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒵᒸᒬᒴᒺᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            // This first value appears only once, with 0 and no matching 1 entry, so it yields a
            // single row.
            entries.Add(new TableEntry(StringDecoder.a("ᓋᓛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒫᒻ")), 0x12, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓊᓙᓝᓒᓘᓗ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒪᒹᒽᒲᒸᒷᒖᒬᒵᒸᒼᒮ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓊᓙᓝᓒᓘᓗ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒪᒹᒽᒲᒸᒷᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓎᓗᓝᓎᓛ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒮᒷᒽᒮᒻᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓎᓗᓝᓎᓛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒮᒷᒽᒮᒻᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓒᓝᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒲᒽᒮᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓒᓝᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒲᒽᒮᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓘᓍᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒸᒭᒮᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓌᓘᓍᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒬᒸᒭᒮᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓍ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒭᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓍ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒭᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓏᓗ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒯᒷᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓏᓗ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒯᒷᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓒᓛ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒲᒻᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓒᓛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒲᒻᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            // The fourth numbers differ within this pair: 0x20 (32) for the 1 entry and 50 for the
            // 0 entry.
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓒᓟ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒲᒿᒖᒬᒵᒸᒼᒮ")), 0x20, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓒᓟ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒲᒿᒖᒸᒹᒮᒷ")), 50, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓕ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒵᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓕ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒵᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒽᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓍᓝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒭᒽᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓎᓖ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒮᒶᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓎᓖ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒮᒶᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓏᓘᓗᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒯᒸᒷᒽᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓏᓘᓗᓝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒯᒸᒷᒽᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            // Here the 1 entry has 40 and the 0 entry has 0x3e (62). Several later pairs use the
            // same 40 versus 62 split.
            entries.Add(new TableEntry(StringDecoder.a("ᓏᓘᓛᓖ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒯᒸᒻᒶᒖᒬᒵᒸᒼᒮ")), 40, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓏᓘᓛᓖ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒯᒸᒻᒶᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒚ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒚᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒚ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒚᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒛ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒛᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒛᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒜ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒜᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒜ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒜᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒝᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒝᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒞ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒞᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒞ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒞᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒟ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒟᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓑᒟ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒟᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            // A single 0 entry with no 1 counterpart, like the earlier unpaired one.
            entries.Add(new TableEntry(StringDecoder.a("ᓑᓛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒱᒻ")), 0x26, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓒ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒲᒖᒬᒵᒸᒼᒮ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓒ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒲᒖᒸᒹᒮᒷ")), 22, 0x11));
            // The only entry that passes 2 as the second argument, and it has no 1 or 0 entry
            // beside it.
            entries.Add(new TableEntry(StringDecoder.a("ᓒᓖᓐ"), 2, string.Concat(resourcePrefix, StringDecoder.a("ᒲᒶᒰ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓔᓋᓍ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒴᒫᒭᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓔᓋᓍ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒴᒫᒭᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓕᓒ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒵᒲᒖᒬᒵᒸᒼᒮ")), 20, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓕᓒ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒵᒲᒖᒸᒹᒮᒷ")), 20, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓖᓊᓙ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒶᒪᒹᒖᒬᒵᒸᒼᒮ")), 40, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓖᓊᓙ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒶᒪᒹᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓖᓎᓗᓞ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒶᒮᒷᒾᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓖᓎᓗᓞ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒶᒮᒷᒾᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            // The fourth numbers differ within this pair: 0x18 (24) for the 1 entry and 0x26 (38)
            // for the 0 entry.
            entries.Add(new TableEntry(StringDecoder.a("ᓘᓕ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒸᒵᒖᒬᒵᒸᒼᒮ")), 0x18, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓘᓕ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒸᒵᒖᒸᒹᒮᒷ")), 0x26, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒖᒬᒵᒸᒼᒮ")), 0x17, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒖᒸᒹᒮᒷ")), 0x17, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙᓊᓛᓊᓖ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒪᒻᒪᒶᒖᒬᒵᒸᒼᒮ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙᓊᓛᓊᓖ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒪᒻᒪᒶᒖᒸᒹᒮᒷ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙᓛᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒻᒮᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓙᓛᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒹᒻᒮᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓊᓖᓙ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒪᒶᒹᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓊᓖᓙ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒪᒶᒹᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            // The next line adds a different first value between this 1 entry and its 0 entry.
            // Because rows follow insertion order, that unrelated row falls between the two halves
            // of this pair in the output.
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓎᓕᓎᓌᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒮᒵᒮᒬᒽᒖᒬᒵᒸᒼᒮ")), 0x3e, 0x11));
            // The only entry whose fifth argument is 0x10 rather than 0x11, and its first value
            // has no 0 counterpart.
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓌᓛᓒᓙᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒬᒻᒲᒹᒽ")), 0x13, 0x10));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓎᓕᓎᓌᓝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒮᒵᒮᒬᒽᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓖᓊᓕᓕ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒶᒪᒵᒵᒖᒬᒵᒸᒼᒮ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓖᓊᓕᓕ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒶᒪᒵᒵᒖᒸᒹᒮᒷ")), 0x2c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓝᓛᓒᓔᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒽᒻᒲᒴᒮᒖᒬᒵᒸᒼᒮ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓝᓛᓒᓔᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒽᒻᒲᒴᒮᒖᒸᒹᒮᒷ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓝᓛᓘᓗᓐ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒽᒻᒸᒷᒰᒖᒬᒵᒸᒼᒮ")), 0x3a, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓝᓛᓘᓗᓐ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒽᒻᒸᒷᒰᒖᒸᒹᒮᒷ")), 0x3a, 0x11));
            // A single 1 entry with no 0 entry after it.
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓝᓢᓕᓎ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒽᓂᒵᒮ")), 0x16, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓙᓊᓗ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒹᒪᒷᒖᒬᒵᒸᒼᒮ")), 40, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓙᓊᓗ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒹᒪᒷᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓞᓋ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒾᒫᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓞᓋ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒾᒫᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓞᓙ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒾᒹᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓜᓞᓙ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒼᒾᒹᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            // A single 0 entry with no 1 entry before it.
            entries.Add(new TableEntry(StringDecoder.a("ᓝᓊᓋᓕᓎ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒽᒪᒫᒵᒮ")), 0x30, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓝᓎᓡᓝᓊᓛᓎᓊ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒽᒮᓁᒽᒪᒻᒮᒪᒖᒬᒵᒸᒼᒮ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓝᓎᓡᓝᓊᓛᓎᓊ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒽᒮᓁᒽᒪᒻᒮᒪᒖᒸᒹᒮᒷ")), 0x3e, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓝᓝ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒽᒽᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓝᓝ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒽᒽᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓞ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒾᒖᒬᒵᒸᒼᒮ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓞ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒾᒖᒸᒹᒮᒷ")), 22, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓞᓕ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒾᒵᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓞᓕ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒾᒵᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            // The last pair, so a new entry added after it would put its row at the end of the
            // table.
            entries.Add(new TableEntry(StringDecoder.a("ᓟᓊᓛ"), 1, string.Concat(resourcePrefix, StringDecoder.a("ᒿᒪᒻᒖᒬᒵᒸᒼᒮ")), 0x1c, 0x11));
            entries.Add(new TableEntry(StringDecoder.a("ᓟᓊᓛ"), 0, string.Concat(resourcePrefix, StringDecoder.a("ᒿᒪᒻᒖᒸᒹᒮᒷ")), 0x1c, 0x11));
            // Returned to BuildTable, which renders it once. Changes here do not show in a table
            // already stored in cachedTable.
            return entries;
        }
    }
}
