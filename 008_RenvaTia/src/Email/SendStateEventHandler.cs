namespace RenvaTia.Email
{
    /// <summary>
    /// Handler for the email outbox starting or stopping to send (SendStateEventArgs.IsEnabled: errors were left)
    /// </summary>
    public delegate void SendStateEventHandler(object sender, SendStateEventArgs e);
}
