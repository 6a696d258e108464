namespace RenvaTia.Stores.Platforms.Amazon.WebServices.EventNotification {
    // The completion handlers of EventNotificationServiceWSE's asynchronous calls, whose argument types that file holds.
    public delegate void IsEventTypeSupportedCompletedEventHandler(object sender, IsEventTypeSupportedCompletedEventArgs e);

    public delegate void GetSupportedEventTypesCompletedEventHandler(object sender, GetSupportedEventTypesCompletedEventArgs e);

    public delegate void GetEventsCompletedEventHandler(object sender, GetEventsCompletedEventArgs e);

    public delegate void GetMoreCompletedEventHandler(object sender, GetMoreCompletedEventArgs e);
}
