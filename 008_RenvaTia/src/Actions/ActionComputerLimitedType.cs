namespace RenvaTia.Actions
{
    /// <summary>
    /// Which computers an action runs on (ActionEntity.ComputerLimitedType)
    /// </summary>
    public enum ActionComputerLimitedType
    {
        AllComputers = 0,
        AllExceptListed = 1,
        OnlyList = 2
    }
}
