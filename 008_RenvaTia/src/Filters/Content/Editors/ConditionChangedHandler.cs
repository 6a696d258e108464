namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Handler of a condition's replacement by another (the user picked another kind of condition)
    /// </summary>
    public delegate void ConditionChangedHandler(object sender, ConditionChangedEventArgs e);
}
