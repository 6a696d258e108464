namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// The SQL Server editions, valued as the server reports its EditionID
    /// </summary>
    public enum SqlServerEditionIdType
    {
        Enterprise = 1804890536,
        EnterpriseEditionCoreBasedLicensing = 1872460670,
        EnterpriseEvaluation = 610778273,
        BusinessIntelligence = 284895786,
        Developer = -2117995310,
        Standard = -1534726760
    }
}
