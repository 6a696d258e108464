namespace RenvaTia.Shipping.Carriers.UPS.LocalRating
{
    /// <summary>
    /// A view with a data context
    /// </summary>
    public interface IRatingView
    {
        /// <summary>
        /// The DataContext of the view
        /// </summary>
        object DataContext { get; set; }
    }
}
