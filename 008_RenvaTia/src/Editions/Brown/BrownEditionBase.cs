namespace RenvaTia.Editions.Brown
{
    /// <summary>
    /// Base of the editions a carrier partner's licence gives
    /// </summary>
    public abstract class BrownEditionBase : Edition
    {
    }
}
