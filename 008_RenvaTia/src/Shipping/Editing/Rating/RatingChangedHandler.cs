namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// Handler for receiving notices of rating changes
    /// </summary>
    public delegate void RatingChangedHandler(object sender, RateEventArgs e);
}
