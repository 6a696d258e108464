namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Handler for a tab selection
    /// </summary>
    public delegate void TabEventHandler(object sender, TabSelectEventArgs e);

    /// <summary>
    /// Handler for a value change
    /// </summary>
    public delegate void ValueChangedHandler(object sender, NavigationEventArgs e);
}
