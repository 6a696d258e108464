namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Whether a column applies to a grid row, given the row's value
    /// </summary>
    public delegate bool ApplicabilityTest(object value);
}
