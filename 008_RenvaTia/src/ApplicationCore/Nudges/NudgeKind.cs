namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Where in the program a nudge (a message from the licence server) is shown
    /// </summary>
    public enum NudgeKind
    {
        ApplicationLoaded,
        PurchasePostageDialog,
        AllShipTango
    }
}
