/// <summary>
/// Handler for when an item has changed
/// </summary>
public delegate void ItemChangedHandler(object sender, ControlBoundsEventArgs e);
