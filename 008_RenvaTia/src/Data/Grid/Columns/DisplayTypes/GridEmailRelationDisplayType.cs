namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the entity an outbound email was sent about (its context), shown by the entity's label
    /// </summary>
    public class GridEmailRelationDisplayType : GridEntityDisplayType
    {
    }
}
