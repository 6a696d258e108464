using System.ComponentModel;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// How a filter's grid is sorted when the filter is first shown (the user's FilterInitialSortType): by the
    /// layout's last sort or by its default sort
    /// </summary>
    public enum FilterGridSortType
    {
        [Description("Last sort used")]
        LastSort = 0,

        [Description("Default sort")]
        DefaultSort = 1
    }
}
