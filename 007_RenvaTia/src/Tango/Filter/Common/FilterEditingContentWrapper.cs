using RenvaTia.Data.Grid.FilterEditing;

namespace RenvaTia.Tango.Filter.Common
{
    /// <summary>
    /// Wrapper class to house FilterEditingContent objects. Will serialize to xml for insert into the Tango filter database.
    /// </summary>
    public class FilterEditingContentWrapper
    {
        /// <summary>
        /// The constructor never assigns this field, so it stays null.
        /// </summary>
        FilterEditingContent secondFilter;

        public FilterEditingContentWrapper(string xml)
        {

        }

        /// <summary>
        /// Always returns an empty string; the wrapped content is not written.
        /// </summary>
        public string Serialize()
        {
            return string.Empty;
        }
    }
}
