/// <summary>
/// Declares which sort to apply with a filter, plus handler signatures for filter-node, grid-column
/// and grid-row events; CurrentSort is 0 and so the default.
/// </summary>
[System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum FilterSortOption {
    
    [System.ComponentModel.Description("Whatever sort I'm already using")]
    CurrentSort,
    
    [System.ComponentModel.Description("The sort that was last used for the filter")]
    LastUsedSort,
    
    [System.ComponentModel.Description("The default sort of the filter")]
    DefaultSort,
}

/// <summary>
/// Each of these delegates takes the sender and its own EventArgs type.
/// </summary>
public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

public delegate void GridColumnEventHandler(object sender, GridColumnEventArgs e);

public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);
