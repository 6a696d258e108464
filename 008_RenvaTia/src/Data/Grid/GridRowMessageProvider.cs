namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// The appearance provider a grid lays its rows out with (CopyPrintGrid keeps it and lays out again when it is set)
    /// </summary>
    public class GridRowMessageProvider
    {
    }
}
