namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// A part of a filter's condition tree that the filter editor edits: a condition, a group of conditions or a
    /// container of groups
    /// </summary>
    public abstract class ConditionElement
    {
    }
}
