namespace RenvaTia.Actions.Scheduling.ActionSchedules.Enums
{
    /// <summary>
    /// A week of the month (its value + 1 is the Quartz "#n" occurrence)
    /// </summary>
    public enum WeekOfMonthType
    {
        First,
        Second,
        Third,
        Fourth,
        Last
    }
}
