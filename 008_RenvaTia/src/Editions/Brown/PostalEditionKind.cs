namespace RenvaTia.Editions.Brown
{
    /// <summary>
    /// Which postal restrictions a carrier-partner edition puts on a store.  Any other value (a licence without the setting
    /// reads as 65535) restricts nothing.
    /// </summary>
    public enum PostalEditionKind
    {
        None = 0,
        Premier = 1,
        Pobox = 2
    }
}
