using System.Collections.ObjectModel;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// The column definitions of one grid, in their default order
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn2>
    {
    }
}
