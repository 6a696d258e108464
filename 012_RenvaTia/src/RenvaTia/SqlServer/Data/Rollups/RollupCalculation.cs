namespace RenvaTia.SqlServer.Data.Rollups
{
    /// <summary>
    /// How a rollup is calculated; the shipped code names no values.
    /// </summary>
    public enum RollupCalculation
    {
    }
}
