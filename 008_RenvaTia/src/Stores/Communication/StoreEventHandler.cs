namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Handler for store events
    /// </summary>
    public delegate void StoreEventHandler(object sender, StoreCommunicationCompletedEventArgs e);
}
