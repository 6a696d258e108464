namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Checks for local SQL Express database
    /// </summary>
    public interface IDatabaseUpgradeChecker
    {
        /// <summary>
        /// Checks for local sql express database
        /// </summary>
        bool RequiresUpgrade();
    }
}
