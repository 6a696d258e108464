namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// A filter Best Rate applies to the rate groups it gathers (each filter has its own method)
    /// </summary>
    public interface RateFilter
    {
    }
}
