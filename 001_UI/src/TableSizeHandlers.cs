using System;

/// <summary>
/// TableSizePicker: the chosen table size was confirmed
/// </summary>
public delegate void TableSizeSelectedOKHandler(object sender, TableSizeEventArgs e);

/// <summary>
/// TableSizePicker: choosing a table size was cancelled
/// </summary>
public delegate void TableSizeCancelledHandler(object sender, EventArgs e);
