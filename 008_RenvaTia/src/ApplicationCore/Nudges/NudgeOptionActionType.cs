namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// What choosing a nudge's option does (the licence server sends the number): each has its button in Nudges/Buttons
    /// </summary>
    public enum NudgeOptionActionType
    {
        None = 0,
        Close = 1,
        Exit = 2,
        Settings = 3
    }
}
