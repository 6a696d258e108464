namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// The level of a filter condition a selector label belongs to, which gives its colour
    /// </summary>
    public enum LabelColorKind
    {
        TopLevel,
        CurrentField,
        ParentGroup,

        /// <summary>
        /// The parent group's tone (drawn red) under the name the join editor's designer uses
        /// </summary>
        Red = ParentGroup
    }
}
